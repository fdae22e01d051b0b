// DelReport 数据集的构造、InitClass/InitVars、委托、各表的列与行类，以及 ReportConfigEx；其余在 DelReport.Designer.cs。
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Schema;

namespace DataEntity
{
    public partial class DelReport
    {
        /// <summary>
        /// Runs the whole schema build inside BeginInit/EndInit so the tables and the relation are
        /// in place before the set leaves initialisation. Only after that is SchemaChanged hooked
        /// up. Every DelReport built this way therefore starts with the same four tables and one
        /// relation, and its cached table fields already point at them.
        /// </summary>
        public DelReport()
        {
            BeginInit();
            // InitClass must run before the handlers are attached. Otherwise each Tables.Add
            // inside it would raise CollectionChanged on the set while it is half built.
            // SchemaChanged would ignore those Add actions anyway, but the ordering keeps
            // construction free of handler calls.
            InitClass();
            // One delegate instance is shared by both collections. That way a removal from either
            // the table collection or the relation collection goes through the same rebinding
            // path.
            CollectionChangeEventHandler schemaChangedHandler = SchemaChanged;
            // Watches the table collection so that removing a table, for example
            // Tables.Remove("MyInfo"), makes SchemaChanged refresh the cached table fields.
            // Without it, tableMyInfo would keep pointing at a table that is no longer in the set.
            base.Tables.CollectionChanged += schemaChangedHandler;
            // Relations are watched too, because relationMergeDelivery_MergeDetail is cached the
            // same way. Removing that relation with Relations.Remove must not leave a stale
            // reference behind.
            base.Relations.CollectionChanged += schemaChangedHandler;
            // Ends initialisation. From here on the set behaves as a normal DataSet, and later
            // schema edits reach SchemaChanged.
            EndInit();
        }

        /// <summary>
        /// Overrides DataSet.Clone so the copy is usable through its typed table fields and not
        /// just through Tables by name. The copy holds the schema but no rows, as DataSet.Clone
        /// does.
        /// </summary>
        public override DataSet Clone()
        {
            // DataSet.Clone creates the copy as an instance of the runtime type, which is why the
            // cast to DelReport succeeds here. If a caller cloned a set whose runtime type was not
            // DelReport, this line would not be reached through this override.
            DelReport cln = (DelReport)base.Clone();
            // The copy's cached fields must be rebound to the copy's own tables and relation
            // before it is handed out. Skipping this would leave the clone reading through fields
            // that do not match its Tables collection.
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Rebinds every cached table field and the relation field by looking up fixed names in
        /// this set. initTable chooses whether each table then also rebinds its own column fields.
        /// A name that is not present gives null for that field instead of an exception, so a set
        /// missing one of the tables still finishes this method.
        /// </summary>
        internal void InitVars(bool initTable)
        {
            // DataTableCollection's string indexer returns null for an unknown name, and casting
            // null succeeds. A missing MergeDelivery table therefore leaves tableMergeDelivery
            // null. A table with that name but of another type would throw InvalidCastException on
            // this cast.
            tableMergeDelivery = (MergeDeliveryDataTable)base.Tables["MergeDelivery"];
            tableMergeDetail = (MergeDetailDataTable)base.Tables["MergeDetail"];
            tableMyInfo = (MyInfoDataTable)base.Tables["MyInfo"];
            tableDeliveryConfig = (DeliveryConfigDataTable)base.Tables["DeliveryConfig"];
            // Pass false when only the set-level references need refreshing and the tables' own
            // column fields are known to be current. Pass true after the tables themselves may
            // have been replaced, so each table caches its DataColumn objects again.
            if (initTable)
            {
                // The null-conditional call skips any table that the lookups above did not find.
                // For example, after MergeDetail is removed, only the other three tables refresh
                // their columns and no NullReferenceException is raised.
                tableMergeDelivery?.InitVars();
                tableMergeDetail?.InitVars();
                tableMyInfo?.InitVars();
                tableDeliveryConfig?.InitVars();
            }
            // DataRelationCollection's string indexer also returns null for an unknown name. This
            // line runs whatever initTable is, so the relation field is refreshed on every call,
            // including when the relation has been removed.
            relationMergeDelivery_MergeDetail = Relations["MergeDelivery_MergeDetail"];
        }

        /// <summary>
        /// Builds the fixed schema: names the set, creates the four typed tables, adds them, and
        /// only then links MergeDelivery to MergeDetail. The relation has to come last because
        /// Relations.Add requires both tables' columns to already belong to tables in this set.
        /// </summary>
        private void InitClass()
        {
            // Sets the DataSet name used as the root element name when the set is written as XML.
            DataSetName = "DelReport";
            tableMergeDelivery = new MergeDeliveryDataTable();
            base.Tables.Add(tableMergeDelivery);
            tableMergeDetail = new MergeDetailDataTable();
            base.Tables.Add(tableMergeDetail);
            tableMyInfo = new MyInfoDataTable();
            base.Tables.Add(tableMyInfo);
            tableDeliveryConfig = new DeliveryConfigDataTable();
            base.Tables.Add(tableDeliveryConfig);
            // Joins header BillID to detail BillID, with header as parent and detail as child. The
            // false argument creates no UniqueConstraint or ForeignKeyConstraint. Duplicate
            // BillIDs in MergeDelivery are accepted, and a detail row whose BillID matches no
            // header can still be added. Such a row just has no parent row.
            relationMergeDelivery_MergeDetail = new DataRelation("MergeDelivery_MergeDetail",
                new[] { tableMergeDelivery.BillIDColumn }, new[] { tableMergeDetail.BillIDColumn }, false);
            // After this, a MergeDelivery row with BillID X can reach every MergeDetail row with
            // BillID X through GetChildRows on this relation. Detail rows whose BillID is DBNull
            // match no parent.
            Relations.Add(relationMergeDelivery_MergeDetail);
        }

        /// <summary>
        /// Handler for both the Tables and Relations CollectionChanged events. It refreshes cached
        /// references only when something is removed.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            // Add and Refresh actions are ignored, so a table or relation added after construction
            // is not picked up by the cached fields by this handler. For example, after
            // Tables.Remove("DeliveryConfig") and Tables.Add of a new DeliveryConfig table,
            // tableDeliveryConfig is refreshed at the Remove but not at the Add.
            if (e.Action == CollectionChangeAction.Remove) InitVars();
        }

        /// <summary>XmlSchemaProvider 要的最简架构：任意内容的序列</summary>
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) => AnySchema();

        /// <summary>
        /// Builds a complex type whose only particle is a sequence holding one xs:any element, so
        /// any child content validates against it. A new object is built on every call, and the
        /// XmlSchemaSet passed to the public schema methods is not read.
        /// </summary>
        private static XmlSchemaComplexType AnySchema()
            => new XmlSchemaComplexType { Particle = new XmlSchemaSequence { Items = { new XmlSchemaAny() } } };

        /// <summary>
        /// Handler signatures for row-change events of each table. Each takes its own typed event
        /// class, so a handler for MergeDelivery changes receives a MergeDeliveryRowChangeEvent
        /// instead of the general DataRowChangeEventArgs.
        /// </summary>
        public delegate void MergeDeliveryRowChangeEventHandler(object sender, MergeDeliveryRowChangeEvent e);
        public delegate void MergeDetailRowChangeEventHandler(object sender, MergeDetailRowChangeEvent e);
        public delegate void MyInfoRowChangeEventHandler(object sender, MyInfoRowChangeEvent e);
        public delegate void DeliveryConfigRowChangeEventHandler(object sender, DeliveryConfigRowChangeEvent e);

        public partial class MergeDeliveryRowChangeEvent
        {
            /// <summary>
            /// Row that this change event refers to, held with its typed MergeDeliveryRow type.
            /// Being private, it is reachable only from inside this class.
            /// </summary>
            private MergeDeliveryRow eventRow;
        }

        public partial class MergeDetailRowChangeEvent
        {
            /// <summary>
            /// Row carried by the MergeDetail change event, typed as MergeDetailRow and private to
            /// the event class.
            /// </summary>
            private MergeDetailRow eventRow;
        }

        public partial class MyInfoRowChangeEvent
        {
            /// <summary>
            /// Row carried by the MyInfo change event, typed as MyInfoRow and private to the event
            /// class.
            /// </summary>
            private MyInfoRow eventRow;
        }

        public partial class DeliveryConfigRowChangeEvent
        {
            /// <summary>
            /// Row carried by the DeliveryConfig change event, typed as DeliveryConfigRow and
            /// private to the event class.
            /// </summary>
            private DeliveryConfigRow eventRow;
        }

        public partial class MergeDeliveryDataTable
        {
            /// <summary>
            /// TableName is set first, and it must read "MergeDelivery": DelReport.InitVars finds
            /// this table by exactly that string. Renaming it here would leave tableMergeDelivery
            /// null after any rebinding.
            /// </summary>
            public MergeDeliveryDataTable()
            {
                TableName = "MergeDelivery";
                BeginInit();
                // Columns are added inside BeginInit/EndInit. InitClass finishes by caching the
                // DataColumn fields, so the table's typed column accessors work as soon as the
                // constructor returns.
                InitClass();
                EndInit();
            }

            /// <summary>
            /// Typed row access by position. An index outside 0..Rows.Count-1 makes
            /// DataRowCollection throw IndexOutOfRangeException, so with 3 rows, this[3] throws.
            /// The cast throws InvalidCastException if the row at that position is not a
            /// MergeDeliveryRow.
            /// </summary>
            public MergeDeliveryRow this[int index] => (MergeDeliveryRow)Rows[index];
            /// <summary>
            /// Same any-content schema as the data set. The XmlSchemaSet argument is not used.
            /// </summary>
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) => AnySchema();

            /// <summary>
            /// Caches each DataColumn by name from Columns. DataColumnCollection's string indexer
            /// returns null for a name it does not hold, so a column dropped from the table leaves
            /// its field null rather than failing here.
            /// </summary>
            internal void InitVars()
            {
                // Every string here must match a name added in InitClass exactly. DeliveryMehthod
                // and DeliveryMehtodID are two different spellings, and each is looked up as
                // written. Changing one side without the other nulls the field.
                columnBillMakerEmp = Columns["BillMakerEmp"]; columnDeliveryMehthod = Columns["DeliveryMehthod"];
                columnPaymentMethod = Columns["PaymentMethod"]; columnSalesMan = Columns["SalesMan"]; columnCustName = Columns["CustName"];
                columnBillID = Columns["BillID"]; columnAutoID = Columns["AutoID"]; columnBillNO = Columns["BillNO"];
                columnBillStatus = Columns["BillStatus"]; columnCustID = Columns["CustID"]; columnCarID = Columns["CarID"];
                columnSalesManID = Columns["SalesManID"]; columnAgreementNO = Columns["AgreementNO"]; columnNote = Columns["Note"];
                columnPaymentMethodID = Columns["PaymentMethodID"]; columnDeliveryMehtodID = Columns["DeliveryMehtodID"];
                columnCancelEmpID = Columns["CancelEmpID"]; columnBillMakerEmpID = Columns["BillMakerEmpID"];
                columnBillReturnEmpID = Columns["BillReturnEmpID"]; columnReceiveManEmpID = Columns["ReceiveManEmpID"];
                columnDeliveryDate = Columns["DeliveryDate"]; columnMakeBillDate = Columns["MakeBillDate"];
                columnReturnDate = Columns["ReturnDate"]; columnReceiveDate = Columns["ReceiveDate"];
                columnCancelDate = Columns["CancelDate"]; columnEntirePreferential = Columns["EntirePreferential"];
                columnEntireAmount = Columns["EntireAmount"]; columnRealAmount = Columns["RealAmount"];
                columnCostAmount = Columns["CostAmount"]; columnUserID = Columns["UserID"]; columnIsPrinted = Columns["IsPrinted"];
                columnIsReturned = Columns["IsReturned"]; columnInstantReceBillID = Columns["InstantReceBillID"];
                columnDelType = Columns["DelType"]; columnmonthone = Columns["monthone"]; columnCarNO = Columns["CarNO"];
                columnCustLinkMan = Columns["CustLinkMan"]; columnCustPhone = Columns["CustPhone"]; columnCustFax = Columns["CustFax"];
                columnCustAddress = Columns["CustAddress"]; columnCustMobile = Columns["CustMobile"]; columnIsOver = Columns["IsOver"];
                columnDeliveryCustString1 = Columns["DeliveryCustString1"]; columnDeliveryCustString2 = Columns["DeliveryCustString2"];
                columnDeliveryCustNumber1 = Columns["DeliveryCustNumber1"]; columnDeliveryCustNumber2 = Columns["DeliveryCustNumber2"];
                columnDeliveryCustBool1 = Columns["DeliveryCustBool1"]; columnDeliveryCustBool2 = Columns["DeliveryCustBool2"];
                columnCancelEmp = Columns["CancelEmp"]; columnBillReturnEmp = Columns["BillReturnEmp"];
                columnReceiveManEmp = Columns["ReceiveManEmp"]; columnCustNO = Columns["CustNO"];
                columnCustWebSite = Columns["CustWebSite"]; columnCustPostCode = Columns["CustPostCode"];
                columnCustEmail = Columns["CustEmail"]; columnCustTaxNo = Columns["CustTaxNo"]; columnEnglishName = Columns["EnglishName"];
                columnBankName = Columns["BankName"]; columnBankAddress = Columns["BankAddress"];
                columnBankAccount = Columns["BankAccount"]; columnBankOpenName = Columns["BankOpenName"];
                columnBankNumber = Columns["BankNumber"];
            }

            /// <summary>
            /// Same pattern as DelReport.Clone: the base clone copies the column schema without
            /// rows, and the column fields are rebound to the clone's own columns.
            /// </summary>
            public override DataTable Clone()
            {
                // The cast relies on the base clone producing an instance of this table type. If
                // it produced a plain DataTable, this line would throw InvalidCastException.
                MergeDeliveryDataTable cln = (MergeDeliveryDataTable)base.Clone();
                // Without this call, the clone's cached column fields would not be bound to the
                // clone's own Columns collection.
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Builds the header table's columns by CLR type in groups, then caches them. The type
            /// given for each name has to match the T that MergeDeliveryRow reads that column with
            /// through Get&lt;T&gt;. For example, BillID is added as Guid here and read as
            /// Get&lt;Guid&gt;.
            /// </summary>
            private void InitClass()
            {
                // Text columns that carry display names, here the bill maker, delivery and payment
                // methods, salesman and customer name, rather than their Guid keys.
                this.AddColumns(typeof(string), "BillMakerEmp", "DeliveryMehthod", "PaymentMethod", "SalesMan", "CustName");
                // BillID is the parent key of the MergeDelivery_MergeDetail relation. It has to
                // stay Guid to match MergeDetail.BillID, because a DataRelation needs both columns
                // to have the same DataType.
                this.AddColumns(typeof(Guid), "BillID");
                // AutoID is a plain int column. Nothing in this method makes it auto-increment or
                // unique.
                this.AddColumns(typeof(int), "AutoID");
                this.AddColumns(typeof(string), "BillNO", "BillStatus");
                this.AddColumns(typeof(Guid), "CustID", "CarID", "SalesManID");
                this.AddColumns(typeof(string), "AgreementNO", "Note");
                // Guid keys for the payment method, delivery method and the employees involved.
                // Their text counterparts come in the string groups elsewhere in this method.
                this.AddColumns(typeof(Guid),
                    "PaymentMethodID", "DeliveryMehtodID", "CancelEmpID", "BillMakerEmpID", "BillReturnEmpID", "ReceiveManEmpID");
                // Dates are stored as DateTime. A bill that lacks, for example, a return date
                // keeps DBNull, which IsReturnDateNull reports.
                this.AddColumns(typeof(DateTime), "DeliveryDate", "MakeBillDate", "ReturnDate", "ReceiveDate", "CancelDate");
                // Money totals use decimal, so sums such as EntireAmount stay exact in base ten.
                this.AddColumns(typeof(decimal), "EntirePreferential", "EntireAmount", "RealAmount", "CostAmount");
                this.AddColumns(typeof(Guid), "UserID");
                this.AddColumns(typeof(bool), "IsPrinted", "IsReturned");
                this.AddColumns(typeof(Guid), "InstantReceBillID");
                this.AddColumns(typeof(int), "DelType");
                this.AddColumns(typeof(string), "monthone", "CarNO", "CustLinkMan", "CustPhone", "CustFax", "CustAddress", "CustMobile");
                this.AddColumns(typeof(bool), "IsOver");
                this.AddColumns(typeof(string), "DeliveryCustString1", "DeliveryCustString2");
                // The two custom numeric slots use double, unlike the decimal money columns.
                this.AddColumns(typeof(double), "DeliveryCustNumber1", "DeliveryCustNumber2");
                this.AddColumns(typeof(bool), "DeliveryCustBool1", "DeliveryCustBool2");
                // Customer, employee and bank text columns that the row exposes as string
                // properties.
                this.AddColumns(typeof(string),
                    "CancelEmp", "BillReturnEmp", "ReceiveManEmp", "CustNO", "CustWebSite", "CustPostCode", "CustEmail", "CustTaxNo",
                    "EnglishName", "BankName", "BankAddress", "BankAccount", "BankOpenName", "BankNumber");
                // Called last so every column named above exists when it is looked up. Calling it
                // earlier would cache nulls for the columns not yet added.
                InitVars();
            }
        }

        /// <summary>送货单表头（连客户、字典、雇员）的行</summary>
        public partial class MergeDeliveryRow : DataRow
        {
            /// <summary>
            /// DataRowBuilder has no public constructor, so rows of this type are produced by a
            /// DataTable and not by callers directly.
            /// </summary>
            internal MergeDeliveryRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each column gets three members: a typed property whose getter goes through
            /// Get&lt;T&gt; and whose setter writes through the DataRow indexer, an IsXNull test,
            /// and a SetXNull that stores DBNull.Value. Setting a value on a row that belongs to a
            /// table changes its current value and, outside an edit, moves an Unchanged row to
            /// Modified.
            /// </summary>
            public string BillMakerEmp { get => this.Get<string>("BillMakerEmp"); set => this["BillMakerEmp"] = value; }
            /// <summary>
            /// DataRow.IsNull is true only for DBNull. Callers that must tell a stored null apart
            /// from a real value test this before reading BillMakerEmp.
            /// </summary>
            public bool IsBillMakerEmpNull() => IsNull("BillMakerEmp");
            /// <summary>
            /// Assigning DBNull.Value clears the column. It is the form of null the
            /// IsBillMakerEmpNull check recognises.
            /// </summary>
            public void SetBillMakerEmpNull() => this["BillMakerEmp"] = DBNull.Value;
            public string DeliveryMehthod { get => this.Get<string>("DeliveryMehthod"); set => this["DeliveryMehthod"] = value; }
            public bool IsDeliveryMehthodNull() => IsNull("DeliveryMehthod");
            public void SetDeliveryMehthodNull() => this["DeliveryMehthod"] = DBNull.Value;
            public string PaymentMethod { get => this.Get<string>("PaymentMethod"); set => this["PaymentMethod"] = value; }
            public bool IsPaymentMethodNull() => IsNull("PaymentMethod");
            public void SetPaymentMethodNull() => this["PaymentMethod"] = DBNull.Value;
            public string SalesMan { get => this.Get<string>("SalesMan"); set => this["SalesMan"] = value; }
            public bool IsSalesManNull() => IsNull("SalesMan");
            public void SetSalesManNull() => this["SalesMan"] = DBNull.Value;
            public string CustName { get => this.Get<string>("CustName"); set => this["CustName"] = value; }
            public bool IsCustNameNull() => IsNull("CustName");
            public void SetCustNameNull() => this["CustName"] = DBNull.Value;
            /// <summary>
            /// For Guid and other value-type columns, use IsBillIDNull before reading when DBNull
            /// is possible: the getter's result for DBNull is whatever Get&lt;Guid&gt; returns.
            /// Detail rows are matched to this header through this value.
            /// </summary>
            public Guid BillID { get => this.Get<Guid>("BillID"); set => this["BillID"] = value; }
            public bool IsBillIDNull() => IsNull("BillID");
            public void SetBillIDNull() => this["BillID"] = DBNull.Value;
            /// <summary>
            /// AutoID is read as int. The DataRow setter converts the assigned value to the
            /// column's DataType and throws if it cannot.
            /// </summary>
            public int AutoID { get => this.Get<int>("AutoID"); set => this["AutoID"] = value; }
            public bool IsAutoIDNull() => IsNull("AutoID");
            public void SetAutoIDNull() => this["AutoID"] = DBNull.Value;
            public string BillNO { get => this.Get<string>("BillNO"); set => this["BillNO"] = value; }
            public bool IsBillNONull() => IsNull("BillNO");
            public void SetBillNONull() => this["BillNO"] = DBNull.Value;
            public string BillStatus { get => this.Get<string>("BillStatus"); set => this["BillStatus"] = value; }
            public bool IsBillStatusNull() => IsNull("BillStatus");
            public void SetBillStatusNull() => this["BillStatus"] = DBNull.Value;
            public Guid CustID { get => this.Get<Guid>("CustID"); set => this["CustID"] = value; }
            public bool IsCustIDNull() => IsNull("CustID");
            public void SetCustIDNull() => this["CustID"] = DBNull.Value;
            public Guid CarID { get => this.Get<Guid>("CarID"); set => this["CarID"] = value; }
            public bool IsCarIDNull() => IsNull("CarID");
            public void SetCarIDNull() => this["CarID"] = DBNull.Value;
            public Guid SalesManID { get => this.Get<Guid>("SalesManID"); set => this["SalesManID"] = value; }
            public bool IsSalesManIDNull() => IsNull("SalesManID");
            public void SetSalesManIDNull() => this["SalesManID"] = DBNull.Value;
            public string AgreementNO { get => this.Get<string>("AgreementNO"); set => this["AgreementNO"] = value; }
            public bool IsAgreementNONull() => IsNull("AgreementNO");
            public void SetAgreementNONull() => this["AgreementNO"] = DBNull.Value;
            public string Note { get => this.Get<string>("Note"); set => this["Note"] = value; }
            public bool IsNoteNull() => IsNull("Note");
            public void SetNoteNull() => this["Note"] = DBNull.Value;
            public Guid PaymentMethodID { get => this.Get<Guid>("PaymentMethodID"); set => this["PaymentMethodID"] = value; }
            public bool IsPaymentMethodIDNull() => IsNull("PaymentMethodID");
            public void SetPaymentMethodIDNull() => this["PaymentMethodID"] = DBNull.Value;
            public Guid DeliveryMehtodID { get => this.Get<Guid>("DeliveryMehtodID"); set => this["DeliveryMehtodID"] = value; }
            public bool IsDeliveryMehtodIDNull() => IsNull("DeliveryMehtodID");
            public void SetDeliveryMehtodIDNull() => this["DeliveryMehtodID"] = DBNull.Value;
            public Guid CancelEmpID { get => this.Get<Guid>("CancelEmpID"); set => this["CancelEmpID"] = value; }
            public bool IsCancelEmpIDNull() => IsNull("CancelEmpID");
            public void SetCancelEmpIDNull() => this["CancelEmpID"] = DBNull.Value;
            public Guid BillMakerEmpID { get => this.Get<Guid>("BillMakerEmpID"); set => this["BillMakerEmpID"] = value; }
            public bool IsBillMakerEmpIDNull() => IsNull("BillMakerEmpID");
            public void SetBillMakerEmpIDNull() => this["BillMakerEmpID"] = DBNull.Value;
            public Guid BillReturnEmpID { get => this.Get<Guid>("BillReturnEmpID"); set => this["BillReturnEmpID"] = value; }
            public bool IsBillReturnEmpIDNull() => IsNull("BillReturnEmpID");
            public void SetBillReturnEmpIDNull() => this["BillReturnEmpID"] = DBNull.Value;
            public Guid ReceiveManEmpID { get => this.Get<Guid>("ReceiveManEmpID"); set => this["ReceiveManEmpID"] = value; }
            public bool IsReceiveManEmpIDNull() => IsNull("ReceiveManEmpID");
            public void SetReceiveManEmpIDNull() => this["ReceiveManEmpID"] = DBNull.Value;
            /// <summary>
            /// Date properties follow the same pattern. SetDeliveryDateNull is the way to clear the
            /// date, since DateTime itself cannot be null.
            /// </summary>
            public DateTime DeliveryDate { get => this.Get<DateTime>("DeliveryDate"); set => this["DeliveryDate"] = value; }
            public bool IsDeliveryDateNull() => IsNull("DeliveryDate");
            public void SetDeliveryDateNull() => this["DeliveryDate"] = DBNull.Value;
            public DateTime MakeBillDate { get => this.Get<DateTime>("MakeBillDate"); set => this["MakeBillDate"] = value; }
            public bool IsMakeBillDateNull() => IsNull("MakeBillDate");
            public void SetMakeBillDateNull() => this["MakeBillDate"] = DBNull.Value;
            public DateTime ReturnDate { get => this.Get<DateTime>("ReturnDate"); set => this["ReturnDate"] = value; }
            public bool IsReturnDateNull() => IsNull("ReturnDate");
            public void SetReturnDateNull() => this["ReturnDate"] = DBNull.Value;
            public DateTime ReceiveDate { get => this.Get<DateTime>("ReceiveDate"); set => this["ReceiveDate"] = value; }
            public bool IsReceiveDateNull() => IsNull("ReceiveDate");
            public void SetReceiveDateNull() => this["ReceiveDate"] = DBNull.Value;
            public DateTime CancelDate { get => this.Get<DateTime>("CancelDate"); set => this["CancelDate"] = value; }
            public bool IsCancelDateNull() => IsNull("CancelDate");
            public void SetCancelDateNull() => this["CancelDate"] = DBNull.Value;
            /// <summary>
            /// Decimal money property. The setter stores the decimal as given, with no rounding
            /// applied here.
            /// </summary>
            public decimal EntirePreferential { get => this.Get<decimal>("EntirePreferential"); set => this["EntirePreferential"] = value; }
            public bool IsEntirePreferentialNull() => IsNull("EntirePreferential");
            public void SetEntirePreferentialNull() => this["EntirePreferential"] = DBNull.Value;
            public decimal EntireAmount { get => this.Get<decimal>("EntireAmount"); set => this["EntireAmount"] = value; }
            public bool IsEntireAmountNull() => IsNull("EntireAmount");
            public void SetEntireAmountNull() => this["EntireAmount"] = DBNull.Value;
            public decimal RealAmount { get => this.Get<decimal>("RealAmount"); set => this["RealAmount"] = value; }
            public bool IsRealAmountNull() => IsNull("RealAmount");
            public void SetRealAmountNull() => this["RealAmount"] = DBNull.Value;
            public decimal CostAmount { get => this.Get<decimal>("CostAmount"); set => this["CostAmount"] = value; }
            public bool IsCostAmountNull() => IsNull("CostAmount");
            public void SetCostAmountNull() => this["CostAmount"] = DBNull.Value;
            public Guid UserID { get => this.Get<Guid>("UserID"); set => this["UserID"] = value; }
            public bool IsUserIDNull() => IsNull("UserID");
            public void SetUserIDNull() => this["UserID"] = DBNull.Value;
            /// <summary>
            /// The column is named IsPrinted, so its null test reads IsIsPrintedNull. The doubled
            /// prefix comes from the column name followed by the usual Is...Null pattern.
            /// </summary>
            public bool IsPrinted { get => this.Get<bool>("IsPrinted"); set => this["IsPrinted"] = value; }
            public bool IsIsPrintedNull() => IsNull("IsPrinted");
            public void SetIsPrintedNull() => this["IsPrinted"] = DBNull.Value;
            public bool IsReturned { get => this.Get<bool>("IsReturned"); set => this["IsReturned"] = value; }
            public bool IsIsReturnedNull() => IsNull("IsReturned");
            public void SetIsReturnedNull() => this["IsReturned"] = DBNull.Value;
            public Guid InstantReceBillID { get => this.Get<Guid>("InstantReceBillID"); set => this["InstantReceBillID"] = value; }
            public bool IsInstantReceBillIDNull() => IsNull("InstantReceBillID");
            public void SetInstantReceBillIDNull() => this["InstantReceBillID"] = DBNull.Value;
            public int DelType { get => this.Get<int>("DelType"); set => this["DelType"] = value; }
            public bool IsDelTypeNull() => IsNull("DelType");
            public void SetDelTypeNull() => this["DelType"] = DBNull.Value;
            /// <summary>
            /// Lower-case column name kept exactly as the table defines it. The property, null test
            /// and setter all use that spelling.
            /// </summary>
            public string monthone { get => this.Get<string>("monthone"); set => this["monthone"] = value; }
            public bool IsmonthoneNull() => IsNull("monthone");
            public void SetmonthoneNull() => this["monthone"] = DBNull.Value;
            public string CarNO { get => this.Get<string>("CarNO"); set => this["CarNO"] = value; }
            public bool IsCarNONull() => IsNull("CarNO");
            public void SetCarNONull() => this["CarNO"] = DBNull.Value;
            public string CustLinkMan { get => this.Get<string>("CustLinkMan"); set => this["CustLinkMan"] = value; }
            public bool IsCustLinkManNull() => IsNull("CustLinkMan");
            public void SetCustLinkManNull() => this["CustLinkMan"] = DBNull.Value;
            public string CustPhone { get => this.Get<string>("CustPhone"); set => this["CustPhone"] = value; }
            public bool IsCustPhoneNull() => IsNull("CustPhone");
            public void SetCustPhoneNull() => this["CustPhone"] = DBNull.Value;
            public string CustFax { get => this.Get<string>("CustFax"); set => this["CustFax"] = value; }
            public bool IsCustFaxNull() => IsNull("CustFax");
            public void SetCustFaxNull() => this["CustFax"] = DBNull.Value;
            public string CustAddress { get => this.Get<string>("CustAddress"); set => this["CustAddress"] = value; }
            public bool IsCustAddressNull() => IsNull("CustAddress");
            public void SetCustAddressNull() => this["CustAddress"] = DBNull.Value;
            public string CustMobile { get => this.Get<string>("CustMobile"); set => this["CustMobile"] = value; }
            public bool IsCustMobileNull() => IsNull("CustMobile");
            public void SetCustMobileNull() => this["CustMobile"] = DBNull.Value;
            /// <summary>
            /// Boolean flag column. A row that never set it holds DBNull, not false, until a value
            /// is assigned.
            /// </summary>
            public bool IsOver { get => this.Get<bool>("IsOver"); set => this["IsOver"] = value; }
            public bool IsIsOverNull() => IsNull("IsOver");
            public void SetIsOverNull() => this["IsOver"] = DBNull.Value;
            public string DeliveryCustString1 { get => this.Get<string>("DeliveryCustString1"); set => this["DeliveryCustString1"] = value; }
            public bool IsDeliveryCustString1Null() => IsNull("DeliveryCustString1");
            public void SetDeliveryCustString1Null() => this["DeliveryCustString1"] = DBNull.Value;
            public string DeliveryCustString2 { get => this.Get<string>("DeliveryCustString2"); set => this["DeliveryCustString2"] = value; }
            public bool IsDeliveryCustString2Null() => IsNull("DeliveryCustString2");
            public void SetDeliveryCustString2Null() => this["DeliveryCustString2"] = DBNull.Value;
            /// <summary>
            /// Custom numeric slot stored as double, matching the double type given to this column
            /// in InitClass.
            /// </summary>
            public double DeliveryCustNumber1 { get => this.Get<double>("DeliveryCustNumber1"); set => this["DeliveryCustNumber1"] = value; }
            public bool IsDeliveryCustNumber1Null() => IsNull("DeliveryCustNumber1");
            public void SetDeliveryCustNumber1Null() => this["DeliveryCustNumber1"] = DBNull.Value;
            public double DeliveryCustNumber2 { get => this.Get<double>("DeliveryCustNumber2"); set => this["DeliveryCustNumber2"] = value; }
            public bool IsDeliveryCustNumber2Null() => IsNull("DeliveryCustNumber2");
            public void SetDeliveryCustNumber2Null() => this["DeliveryCustNumber2"] = DBNull.Value;
            public bool DeliveryCustBool1 { get => this.Get<bool>("DeliveryCustBool1"); set => this["DeliveryCustBool1"] = value; }
            public bool IsDeliveryCustBool1Null() => IsNull("DeliveryCustBool1");
            public void SetDeliveryCustBool1Null() => this["DeliveryCustBool1"] = DBNull.Value;
            public bool DeliveryCustBool2 { get => this.Get<bool>("DeliveryCustBool2"); set => this["DeliveryCustBool2"] = value; }
            public bool IsDeliveryCustBool2Null() => IsNull("DeliveryCustBool2");
            public void SetDeliveryCustBool2Null() => this["DeliveryCustBool2"] = DBNull.Value;
            public string CancelEmp { get => this.Get<string>("CancelEmp"); set => this["CancelEmp"] = value; }
            public bool IsCancelEmpNull() => IsNull("CancelEmp");
            public void SetCancelEmpNull() => this["CancelEmp"] = DBNull.Value;
            public string BillReturnEmp { get => this.Get<string>("BillReturnEmp"); set => this["BillReturnEmp"] = value; }
            public bool IsBillReturnEmpNull() => IsNull("BillReturnEmp");
            public void SetBillReturnEmpNull() => this["BillReturnEmp"] = DBNull.Value;
            public string ReceiveManEmp { get => this.Get<string>("ReceiveManEmp"); set => this["ReceiveManEmp"] = value; }
            public bool IsReceiveManEmpNull() => IsNull("ReceiveManEmp");
            public void SetReceiveManEmpNull() => this["ReceiveManEmp"] = DBNull.Value;
            public string CustNO { get => this.Get<string>("CustNO"); set => this["CustNO"] = value; }
            public bool IsCustNONull() => IsNull("CustNO");
            public void SetCustNONull() => this["CustNO"] = DBNull.Value;
            public string CustWebSite { get => this.Get<string>("CustWebSite"); set => this["CustWebSite"] = value; }
            public bool IsCustWebSiteNull() => IsNull("CustWebSite");
            public void SetCustWebSiteNull() => this["CustWebSite"] = DBNull.Value;
            public string CustPostCode { get => this.Get<string>("CustPostCode"); set => this["CustPostCode"] = value; }
            public bool IsCustPostCodeNull() => IsNull("CustPostCode");
            public void SetCustPostCodeNull() => this["CustPostCode"] = DBNull.Value;
            public string CustEmail { get => this.Get<string>("CustEmail"); set => this["CustEmail"] = value; }
            public bool IsCustEmailNull() => IsNull("CustEmail");
            public void SetCustEmailNull() => this["CustEmail"] = DBNull.Value;
            public string CustTaxNo { get => this.Get<string>("CustTaxNo"); set => this["CustTaxNo"] = value; }
            public bool IsCustTaxNoNull() => IsNull("CustTaxNo");
            public void SetCustTaxNoNull() => this["CustTaxNo"] = DBNull.Value;
            public string EnglishName { get => this.Get<string>("EnglishName"); set => this["EnglishName"] = value; }
            public bool IsEnglishNameNull() => IsNull("EnglishName");
            public void SetEnglishNameNull() => this["EnglishName"] = DBNull.Value;
            public string BankName { get => this.Get<string>("BankName"); set => this["BankName"] = value; }
            public bool IsBankNameNull() => IsNull("BankName");
            public void SetBankNameNull() => this["BankName"] = DBNull.Value;
            public string BankAddress { get => this.Get<string>("BankAddress"); set => this["BankAddress"] = value; }
            public bool IsBankAddressNull() => IsNull("BankAddress");
            public void SetBankAddressNull() => this["BankAddress"] = DBNull.Value;
            public string BankAccount { get => this.Get<string>("BankAccount"); set => this["BankAccount"] = value; }
            public bool IsBankAccountNull() => IsNull("BankAccount");
            public void SetBankAccountNull() => this["BankAccount"] = DBNull.Value;
            public string BankOpenName { get => this.Get<string>("BankOpenName"); set => this["BankOpenName"] = value; }
            public bool IsBankOpenNameNull() => IsNull("BankOpenName");
            public void SetBankOpenNameNull() => this["BankOpenName"] = DBNull.Value;
            /// <summary>
            /// Last of the header row's properties. The bank columns are plain strings read and
            /// written by name like the others.
            /// </summary>
            public string BankNumber { get => this.Get<string>("BankNumber"); set => this["BankNumber"] = value; }
            public bool IsBankNumberNull() => IsNull("BankNumber");
            public void SetBankNumberNull() => this["BankNumber"] = DBNull.Value;
        }

        public partial class MergeDetailDataTable
        {
            /// <summary>
            /// The name "MergeDetail" must match the lookup in DelReport.InitVars and the child
            /// side of the relation. The constructor builds and caches the columns exactly as the
            /// header table does.
            /// </summary>
            public MergeDetailDataTable()
            {
                TableName = "MergeDetail";
                BeginInit();
                InitClass();
                EndInit();
            }

            /// <summary>
            /// Typed positional access. It throws IndexOutOfRangeException for a bad index and
            /// InvalidCastException if the row is not a MergeDetailRow.
            /// </summary>
            public MergeDetailRow this[int index] => (MergeDetailRow)Rows[index];
            /// <summary>
            /// Any-content schema for the detail table. The XmlSchemaSet argument is ignored.
            /// </summary>
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) => AnySchema();

            /// <summary>
            /// Rebinds the detail table's column fields by name. An absent name leaves its field
            /// null, as in the header table.
            /// </summary>
            internal void InitVars()
            {
                // Detail rows repeat many header columns, such as CustName, BillNO and
                // DeliveryDate, as their own columns. The values are stored per detail row and are
                // not read through the relation.
                columnCustName = Columns["CustName"]; columnBillNO = Columns["BillNO"]; columnDeliveryDate = Columns["DeliveryDate"];
                columnBillStatus = Columns["BillStatus"]; columnCarNO = Columns["CarNO"]; columnSalesMan = Columns["SalesMan"];
                columnAgreementNO = Columns["AgreementNO"]; columnProdName = Columns["ProdName"]; columnProdUnit = Columns["ProdUnit"];
                columnProdPack = Columns["ProdPack"]; columnProdColor = Columns["ProdColor"];
                columnProdMaterials = Columns["ProdMaterials"]; columnProdSpec = Columns["ProdSpec"]; columnItemID = Columns["ItemID"];
                columnAutoID = Columns["AutoID"]; columnBillID = Columns["BillID"]; columnProdID = Columns["ProdID"];
                columnQuantity = Columns["Quantity"]; columnQuantity2 = Columns["Quantity2"]; columnWeight = Columns["Weight"];
                columnWeight2 = Columns["Weight2"]; columnLength = Columns["Length"]; columnLength2 = Columns["Length2"];
                columnAmount = Columns["Amount"]; columnUnitPrice = Columns["UnitPrice"]; columnDiscount = Columns["Discount"];
                columnCost = Columns["Cost"]; columnCostPrice = Columns["CostPrice"]; columnNote = Columns["Note"];
                columnIsOver = Columns["IsOver"]; columnDelType = Columns["DelType"]; columnProdWeight = Columns["ProdWeight"];
                columnProdImgNO = Columns["ProdImgNO"]; columnProdNO = Columns["ProdNO"]; columnCustField6 = Columns["CustField6"];
                columnCustField5 = Columns["CustField5"]; columnCustField4 = Columns["CustField4"];
                columnCustField3 = Columns["CustField3"]; columnCustField2 = Columns["CustField2"];
                columnCustField1 = Columns["CustField1"]; columnBarcode = Columns["Barcode"];
                columnProdCostPrice = Columns["ProdCostPrice"]; columnRetailPrice = Columns["RetailPrice"];
                columnProdPaymentExp = Columns["ProdPaymentExp"]; columnProdABC = Columns["ProdABC"]; columnStatus = Columns["Status"];
                columnProdType = Columns["ProdType"]; columnProdSupplier = Columns["ProdSupplier"];
                columnProdWareHouse = Columns["ProdWareHouse"]; columnDetailCustString1 = Columns["DetailCustString1"];
                columnDetailCustString2 = Columns["DetailCustString2"]; columnDetailCustNumber1 = Columns["DetailCustNumber1"];
                columnDetailCustNumber2 = Columns["DetailCustNumber2"]; columnDetailCustBool1 = Columns["DetailCustBool1"];
                columnDetailCustBool2 = Columns["DetailCustBool2"]; columnPaymentMethod = Columns["PaymentMethod"];
                columnDeliveryMehtod = Columns["DeliveryMehtod"]; columnCancelEmp = Columns["CancelEmp"];
                columnBillMakerEmp = Columns["BillMakerEmp"]; columnBillReturnEmp = Columns["BillReturnEmp"];
                columnReceiveManEmp = Columns["ReceiveManEmp"]; columnMakeBillDate = Columns["MakeBillDate"];
                columnReturnDate = Columns["ReturnDate"]; columnReceiveDate = Columns["ReceiveDate"];
                columnCancelDate = Columns["CancelDate"]; columnUserID = Columns["UserID"]; columnIsPrinted = Columns["IsPrinted"];
                columnIsReturned = Columns["IsReturned"]; columnDeliveryCustString1 = Columns["DeliveryCustString1"];
                columnDeliveryCustString2 = Columns["DeliveryCustString2"]; columnDeliveryCustNumber1 = Columns["DeliveryCustNumber1"];
                columnDeliveryCustNumber2 = Columns["DeliveryCustNumber2"]; columnDeliveryCustBool1 = Columns["DeliveryCustBool1"];
                columnDeliveryCustBool2 = Columns["DeliveryCustBool2"];
            }

            /// <summary>
            /// The base clone copies the detail schema without rows. InitVars then rebinds the
            /// column fields to the copy's own columns.
            /// </summary>
            public override DataTable Clone()
            {
                MergeDetailDataTable cln = (MergeDetailDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Builds the detail table's columns by type and caches them last. Each type here must
            /// agree with the Get&lt;T&gt; used by the matching MergeDetailRow property.
            /// </summary>
            private void InitClass()
            {
                this.AddColumns(typeof(string), "CustName", "BillNO");
                this.AddColumns(typeof(DateTime), "DeliveryDate");
                this.AddColumns(typeof(string),
                    "BillStatus", "CarNO", "SalesMan", "AgreementNO", "ProdName", "ProdUnit", "ProdPack", "ProdColor", "ProdMaterials",
                    "ProdSpec");
                this.AddColumns(typeof(Guid), "ItemID");
                this.AddColumns(typeof(int), "AutoID");
                // BillID is the child key of MergeDelivery_MergeDetail and must stay Guid to match
                // the header's BillID. ProdID is a separate Guid with no relation defined here.
                this.AddColumns(typeof(Guid), "BillID", "ProdID");
                // Quantities, weights and lengths are doubles, each with a second companion
                // column.
                this.AddColumns(typeof(double), "Quantity", "Quantity2", "Weight", "Weight2", "Length", "Length2");
                // Line money columns use decimal, like the header totals.
                this.AddColumns(typeof(decimal), "Amount", "UnitPrice", "Discount", "Cost", "CostPrice");
                this.AddColumns(typeof(string), "Note");
                this.AddColumns(typeof(bool), "IsOver");
                this.AddColumns(typeof(int), "DelType");
                // ProdWeight is the only float column in the set. Its property reads it with
                // Get<float>.
                this.AddColumns(typeof(float), "ProdWeight");
                this.AddColumns(typeof(string),
                    "ProdImgNO", "ProdNO", "CustField6", "CustField5", "CustField4", "CustField3", "CustField2", "CustField1", "Barcode");
                // Product cost and retail prices are decimal, alongside the line's own UnitPrice
                // and CostPrice.
                this.AddColumns(typeof(decimal), "ProdCostPrice", "RetailPrice");
                this.AddColumns(typeof(string),
                    "ProdPaymentExp", "ProdABC", "Status", "ProdType", "ProdSupplier", "ProdWareHouse", "DetailCustString1",
                    "DetailCustString2");
                this.AddColumns(typeof(double), "DetailCustNumber1", "DetailCustNumber2");
                this.AddColumns(typeof(bool), "DetailCustBool1", "DetailCustBool2");
                // This table spells the delivery method column DeliveryMehtod, unlike the header's
                // DeliveryMehthod. Code copying values between the two tables has to use each
                // table's own name.
                this.AddColumns(typeof(string),
                    "PaymentMethod", "DeliveryMehtod", "CancelEmp", "BillMakerEmp", "BillReturnEmp", "ReceiveManEmp");
                this.AddColumns(typeof(DateTime), "MakeBillDate", "ReturnDate", "ReceiveDate", "CancelDate");
                this.AddColumns(typeof(Guid), "UserID");
                this.AddColumns(typeof(bool), "IsPrinted", "IsReturned");
                this.AddColumns(typeof(string), "DeliveryCustString1", "DeliveryCustString2");
                this.AddColumns(typeof(double), "DeliveryCustNumber1", "DeliveryCustNumber2");
                this.AddColumns(typeof(bool), "DeliveryCustBool1", "DeliveryCustBool2");
                // Runs after every column is added so that no cached field is left null.
                InitVars();
            }
        }

        /// <summary>送货单明细（连表头、客户、产品、字典、雇员、分类、仓库、供应商）的行</summary>
        public partial class MergeDetailRow : DataRow
        {
            /// <summary>
            /// Built only through a DataTable, because DataRowBuilder cannot be created by user
            /// code.
            /// </summary>
            internal MergeDetailRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Detail properties use the same three-member pattern as the header row: Get&lt;T&gt;
            /// to read, the indexer to write, and DBNull for null.
            /// </summary>
            public string CustName { get => this.Get<string>("CustName"); set => this["CustName"] = value; }
            public bool IsCustNameNull() => IsNull("CustName");
            public void SetCustNameNull() => this["CustName"] = DBNull.Value;
            public string BillNO { get => this.Get<string>("BillNO"); set => this["BillNO"] = value; }
            public bool IsBillNONull() => IsNull("BillNO");
            public void SetBillNONull() => this["BillNO"] = DBNull.Value;
            /// <summary>
            /// DeliveryDate is stored per detail row. Changing the header's DeliveryDate does not
            /// change this value.
            /// </summary>
            public DateTime DeliveryDate { get => this.Get<DateTime>("DeliveryDate"); set => this["DeliveryDate"] = value; }
            public bool IsDeliveryDateNull() => IsNull("DeliveryDate");
            public void SetDeliveryDateNull() => this["DeliveryDate"] = DBNull.Value;
            public string BillStatus { get => this.Get<string>("BillStatus"); set => this["BillStatus"] = value; }
            public bool IsBillStatusNull() => IsNull("BillStatus");
            public void SetBillStatusNull() => this["BillStatus"] = DBNull.Value;
            public string CarNO { get => this.Get<string>("CarNO"); set => this["CarNO"] = value; }
            public bool IsCarNONull() => IsNull("CarNO");
            public void SetCarNONull() => this["CarNO"] = DBNull.Value;
            public string SalesMan { get => this.Get<string>("SalesMan"); set => this["SalesMan"] = value; }
            public bool IsSalesManNull() => IsNull("SalesMan");
            public void SetSalesManNull() => this["SalesMan"] = DBNull.Value;
            public string AgreementNO { get => this.Get<string>("AgreementNO"); set => this["AgreementNO"] = value; }
            public bool IsAgreementNONull() => IsNull("AgreementNO");
            public void SetAgreementNONull() => this["AgreementNO"] = DBNull.Value;
            public string ProdName { get => this.Get<string>("ProdName"); set => this["ProdName"] = value; }
            public bool IsProdNameNull() => IsNull("ProdName");
            public void SetProdNameNull() => this["ProdName"] = DBNull.Value;
            public string ProdUnit { get => this.Get<string>("ProdUnit"); set => this["ProdUnit"] = value; }
            public bool IsProdUnitNull() => IsNull("ProdUnit");
            public void SetProdUnitNull() => this["ProdUnit"] = DBNull.Value;
            public string ProdPack { get => this.Get<string>("ProdPack"); set => this["ProdPack"] = value; }
            public bool IsProdPackNull() => IsNull("ProdPack");
            public void SetProdPackNull() => this["ProdPack"] = DBNull.Value;
            public string ProdColor { get => this.Get<string>("ProdColor"); set => this["ProdColor"] = value; }
            public bool IsProdColorNull() => IsNull("ProdColor");
            public void SetProdColorNull() => this["ProdColor"] = DBNull.Value;
            public string ProdMaterials { get => this.Get<string>("ProdMaterials"); set => this["ProdMaterials"] = value; }
            public bool IsProdMaterialsNull() => IsNull("ProdMaterials");
            public void SetProdMaterialsNull() => this["ProdMaterials"] = DBNull.Value;
            public string ProdSpec { get => this.Get<string>("ProdSpec"); set => this["ProdSpec"] = value; }
            public bool IsProdSpecNull() => IsNull("ProdSpec");
            public void SetProdSpecNull() => this["ProdSpec"] = DBNull.Value;
            public Guid ItemID { get => this.Get<Guid>("ItemID"); set => this["ItemID"] = value; }
            public bool IsItemIDNull() => IsNull("ItemID");
            public void SetItemIDNull() => this["ItemID"] = DBNull.Value;
            public int AutoID { get => this.Get<int>("AutoID"); set => this["AutoID"] = value; }
            public bool IsAutoIDNull() => IsNull("AutoID");
            public void SetAutoIDNull() => this["AutoID"] = DBNull.Value;
            /// <summary>
            /// The value that links this row to its header. Two detail rows with the same BillID
            /// both belong to the header with that BillID, and with no constraint a BillID matching
            /// no header is accepted.
            /// </summary>
            public Guid BillID { get => this.Get<Guid>("BillID"); set => this["BillID"] = value; }
            public bool IsBillIDNull() => IsNull("BillID");
            public void SetBillIDNull() => this["BillID"] = DBNull.Value;
            public Guid ProdID { get => this.Get<Guid>("ProdID"); set => this["ProdID"] = value; }
            public bool IsProdIDNull() => IsNull("ProdID");
            public void SetProdIDNull() => this["ProdID"] = DBNull.Value;
            /// <summary>
            /// Quantity is a double. A quantity that was never set holds DBNull, which
            /// IsQuantityNull reports.
            /// </summary>
            public double Quantity { get => this.Get<double>("Quantity"); set => this["Quantity"] = value; }
            public bool IsQuantityNull() => IsNull("Quantity");
            public void SetQuantityNull() => this["Quantity"] = DBNull.Value;
            public double Quantity2 { get => this.Get<double>("Quantity2"); set => this["Quantity2"] = value; }
            public bool IsQuantity2Null() => IsNull("Quantity2");
            public void SetQuantity2Null() => this["Quantity2"] = DBNull.Value;
            public double Weight { get => this.Get<double>("Weight"); set => this["Weight"] = value; }
            public bool IsWeightNull() => IsNull("Weight");
            public void SetWeightNull() => this["Weight"] = DBNull.Value;
            public double Weight2 { get => this.Get<double>("Weight2"); set => this["Weight2"] = value; }
            public bool IsWeight2Null() => IsNull("Weight2");
            public void SetWeight2Null() => this["Weight2"] = DBNull.Value;
            public double Length { get => this.Get<double>("Length"); set => this["Length"] = value; }
            public bool IsLengthNull() => IsNull("Length");
            public void SetLengthNull() => this["Length"] = DBNull.Value;
            public double Length2 { get => this.Get<double>("Length2"); set => this["Length2"] = value; }
            public bool IsLength2Null() => IsNull("Length2");
            public void SetLength2Null() => this["Length2"] = DBNull.Value;
            /// <summary>
            /// Line amount in decimal. Nothing in this class computes it from UnitPrice and
            /// Quantity, so the stored value is returned as it was set.
            /// </summary>
            public decimal Amount { get => this.Get<decimal>("Amount"); set => this["Amount"] = value; }
            public bool IsAmountNull() => IsNull("Amount");
            public void SetAmountNull() => this["Amount"] = DBNull.Value;
            public decimal UnitPrice { get => this.Get<decimal>("UnitPrice"); set => this["UnitPrice"] = value; }
            public bool IsUnitPriceNull() => IsNull("UnitPrice");
            public void SetUnitPriceNull() => this["UnitPrice"] = DBNull.Value;
            public decimal Discount { get => this.Get<decimal>("Discount"); set => this["Discount"] = value; }
            public bool IsDiscountNull() => IsNull("Discount");
            public void SetDiscountNull() => this["Discount"] = DBNull.Value;
            public decimal Cost { get => this.Get<decimal>("Cost"); set => this["Cost"] = value; }
            public bool IsCostNull() => IsNull("Cost");
            public void SetCostNull() => this["Cost"] = DBNull.Value;
            public decimal CostPrice { get => this.Get<decimal>("CostPrice"); set => this["CostPrice"] = value; }
            public bool IsCostPriceNull() => IsNull("CostPrice");
            public void SetCostPriceNull() => this["CostPrice"] = DBNull.Value;
            public string Note { get => this.Get<string>("Note"); set => this["Note"] = value; }
            public bool IsNoteNull() => IsNull("Note");
            public void SetNoteNull() => this["Note"] = DBNull.Value;
            public bool IsOver { get => this.Get<bool>("IsOver"); set => this["IsOver"] = value; }
            public bool IsIsOverNull() => IsNull("IsOver");
            public void SetIsOverNull() => this["IsOver"] = DBNull.Value;
            public int DelType { get => this.Get<int>("DelType"); set => this["DelType"] = value; }
            public bool IsDelTypeNull() => IsNull("DelType");
            public void SetDelTypeNull() => this["DelType"] = DBNull.Value;
            /// <summary>
            /// Read with Get&lt;float&gt;. Assigning a double through this property narrows it to
            /// float at the call site.
            /// </summary>
            public float ProdWeight { get => this.Get<float>("ProdWeight"); set => this["ProdWeight"] = value; }
            public bool IsProdWeightNull() => IsNull("ProdWeight");
            public void SetProdWeightNull() => this["ProdWeight"] = DBNull.Value;
            public string ProdImgNO { get => this.Get<string>("ProdImgNO"); set => this["ProdImgNO"] = value; }
            public bool IsProdImgNONull() => IsNull("ProdImgNO");
            public void SetProdImgNONull() => this["ProdImgNO"] = DBNull.Value;
            public string ProdNO { get => this.Get<string>("ProdNO"); set => this["ProdNO"] = value; }
            public bool IsProdNONull() => IsNull("ProdNO");
            public void SetProdNONull() => this["ProdNO"] = DBNull.Value;
            public string CustField6 { get => this.Get<string>("CustField6"); set => this["CustField6"] = value; }
            public bool IsCustField6Null() => IsNull("CustField6");
            public void SetCustField6Null() => this["CustField6"] = DBNull.Value;
            public string CustField5 { get => this.Get<string>("CustField5"); set => this["CustField5"] = value; }
            public bool IsCustField5Null() => IsNull("CustField5");
            public void SetCustField5Null() => this["CustField5"] = DBNull.Value;
            public string CustField4 { get => this.Get<string>("CustField4"); set => this["CustField4"] = value; }
            public bool IsCustField4Null() => IsNull("CustField4");
            public void SetCustField4Null() => this["CustField4"] = DBNull.Value;
            public string CustField3 { get => this.Get<string>("CustField3"); set => this["CustField3"] = value; }
            public bool IsCustField3Null() => IsNull("CustField3");
            public void SetCustField3Null() => this["CustField3"] = DBNull.Value;
            public string CustField2 { get => this.Get<string>("CustField2"); set => this["CustField2"] = value; }
            public bool IsCustField2Null() => IsNull("CustField2");
            public void SetCustField2Null() => this["CustField2"] = DBNull.Value;
            public string CustField1 { get => this.Get<string>("CustField1"); set => this["CustField1"] = value; }
            public bool IsCustField1Null() => IsNull("CustField1");
            public void SetCustField1Null() => this["CustField1"] = DBNull.Value;
            public string Barcode { get => this.Get<string>("Barcode"); set => this["Barcode"] = value; }
            public bool IsBarcodeNull() => IsNull("Barcode");
            public void SetBarcodeNull() => this["Barcode"] = DBNull.Value;
            public decimal ProdCostPrice { get => this.Get<decimal>("ProdCostPrice"); set => this["ProdCostPrice"] = value; }
            public bool IsProdCostPriceNull() => IsNull("ProdCostPrice");
            public void SetProdCostPriceNull() => this["ProdCostPrice"] = DBNull.Value;
            public decimal RetailPrice { get => this.Get<decimal>("RetailPrice"); set => this["RetailPrice"] = value; }
            public bool IsRetailPriceNull() => IsNull("RetailPrice");
            public void SetRetailPriceNull() => this["RetailPrice"] = DBNull.Value;
            public string ProdPaymentExp { get => this.Get<string>("ProdPaymentExp"); set => this["ProdPaymentExp"] = value; }
            public bool IsProdPaymentExpNull() => IsNull("ProdPaymentExp");
            public void SetProdPaymentExpNull() => this["ProdPaymentExp"] = DBNull.Value;
            public string ProdABC { get => this.Get<string>("ProdABC"); set => this["ProdABC"] = value; }
            public bool IsProdABCNull() => IsNull("ProdABC");
            public void SetProdABCNull() => this["ProdABC"] = DBNull.Value;
            /// <summary>
            /// Status is stored as free text, with no set of allowed values checked here.
            /// </summary>
            public string Status { get => this.Get<string>("Status"); set => this["Status"] = value; }
            public bool IsStatusNull() => IsNull("Status");
            public void SetStatusNull() => this["Status"] = DBNull.Value;
            public string ProdType { get => this.Get<string>("ProdType"); set => this["ProdType"] = value; }
            public bool IsProdTypeNull() => IsNull("ProdType");
            public void SetProdTypeNull() => this["ProdType"] = DBNull.Value;
            public string ProdSupplier { get => this.Get<string>("ProdSupplier"); set => this["ProdSupplier"] = value; }
            public bool IsProdSupplierNull() => IsNull("ProdSupplier");
            public void SetProdSupplierNull() => this["ProdSupplier"] = DBNull.Value;
            public string ProdWareHouse { get => this.Get<string>("ProdWareHouse"); set => this["ProdWareHouse"] = value; }
            public bool IsProdWareHouseNull() => IsNull("ProdWareHouse");
            public void SetProdWareHouseNull() => this["ProdWareHouse"] = DBNull.Value;
            public string DetailCustString1 { get => this.Get<string>("DetailCustString1"); set => this["DetailCustString1"] = value; }
            public bool IsDetailCustString1Null() => IsNull("DetailCustString1");
            public void SetDetailCustString1Null() => this["DetailCustString1"] = DBNull.Value;
            public string DetailCustString2 { get => this.Get<string>("DetailCustString2"); set => this["DetailCustString2"] = value; }
            public bool IsDetailCustString2Null() => IsNull("DetailCustString2");
            public void SetDetailCustString2Null() => this["DetailCustString2"] = DBNull.Value;
            public double DetailCustNumber1 { get => this.Get<double>("DetailCustNumber1"); set => this["DetailCustNumber1"] = value; }
            public bool IsDetailCustNumber1Null() => IsNull("DetailCustNumber1");
            public void SetDetailCustNumber1Null() => this["DetailCustNumber1"] = DBNull.Value;
            public double DetailCustNumber2 { get => this.Get<double>("DetailCustNumber2"); set => this["DetailCustNumber2"] = value; }
            public bool IsDetailCustNumber2Null() => IsNull("DetailCustNumber2");
            public void SetDetailCustNumber2Null() => this["DetailCustNumber2"] = DBNull.Value;
            public bool DetailCustBool1 { get => this.Get<bool>("DetailCustBool1"); set => this["DetailCustBool1"] = value; }
            public bool IsDetailCustBool1Null() => IsNull("DetailCustBool1");
            public void SetDetailCustBool1Null() => this["DetailCustBool1"] = DBNull.Value;
            public bool DetailCustBool2 { get => this.Get<bool>("DetailCustBool2"); set => this["DetailCustBool2"] = value; }
            public bool IsDetailCustBool2Null() => IsNull("DetailCustBool2");
            public void SetDetailCustBool2Null() => this["DetailCustBool2"] = DBNull.Value;
            public string PaymentMethod { get => this.Get<string>("PaymentMethod"); set => this["PaymentMethod"] = value; }
            public bool IsPaymentMethodNull() => IsNull("PaymentMethod");
            public void SetPaymentMethodNull() => this["PaymentMethod"] = DBNull.Value;
            /// <summary>
            /// Property named with the DeliveryMehtod spelling so that it maps to this table's
            /// column of that name.
            /// </summary>
            public string DeliveryMehtod { get => this.Get<string>("DeliveryMehtod"); set => this["DeliveryMehtod"] = value; }
            public bool IsDeliveryMehtodNull() => IsNull("DeliveryMehtod");
            public void SetDeliveryMehtodNull() => this["DeliveryMehtod"] = DBNull.Value;
            public string CancelEmp { get => this.Get<string>("CancelEmp"); set => this["CancelEmp"] = value; }
            public bool IsCancelEmpNull() => IsNull("CancelEmp");
            public void SetCancelEmpNull() => this["CancelEmp"] = DBNull.Value;
            public string BillMakerEmp { get => this.Get<string>("BillMakerEmp"); set => this["BillMakerEmp"] = value; }
            public bool IsBillMakerEmpNull() => IsNull("BillMakerEmp");
            public void SetBillMakerEmpNull() => this["BillMakerEmp"] = DBNull.Value;
            public string BillReturnEmp { get => this.Get<string>("BillReturnEmp"); set => this["BillReturnEmp"] = value; }
            public bool IsBillReturnEmpNull() => IsNull("BillReturnEmp");
            public void SetBillReturnEmpNull() => this["BillReturnEmp"] = DBNull.Value;
            public string ReceiveManEmp { get => this.Get<string>("ReceiveManEmp"); set => this["ReceiveManEmp"] = value; }
            public bool IsReceiveManEmpNull() => IsNull("ReceiveManEmp");
            public void SetReceiveManEmpNull() => this["ReceiveManEmp"] = DBNull.Value;
            public DateTime MakeBillDate { get => this.Get<DateTime>("MakeBillDate"); set => this["MakeBillDate"] = value; }
            public bool IsMakeBillDateNull() => IsNull("MakeBillDate");
            public void SetMakeBillDateNull() => this["MakeBillDate"] = DBNull.Value;
            public DateTime ReturnDate { get => this.Get<DateTime>("ReturnDate"); set => this["ReturnDate"] = value; }
            public bool IsReturnDateNull() => IsNull("ReturnDate");
            public void SetReturnDateNull() => this["ReturnDate"] = DBNull.Value;
            public DateTime ReceiveDate { get => this.Get<DateTime>("ReceiveDate"); set => this["ReceiveDate"] = value; }
            public bool IsReceiveDateNull() => IsNull("ReceiveDate");
            public void SetReceiveDateNull() => this["ReceiveDate"] = DBNull.Value;
            public DateTime CancelDate { get => this.Get<DateTime>("CancelDate"); set => this["CancelDate"] = value; }
            public bool IsCancelDateNull() => IsNull("CancelDate");
            public void SetCancelDateNull() => this["CancelDate"] = DBNull.Value;
            public Guid UserID { get => this.Get<Guid>("UserID"); set => this["UserID"] = value; }
            public bool IsUserIDNull() => IsNull("UserID");
            public void SetUserIDNull() => this["UserID"] = DBNull.Value;
            public bool IsPrinted { get => this.Get<bool>("IsPrinted"); set => this["IsPrinted"] = value; }
            public bool IsIsPrintedNull() => IsNull("IsPrinted");
            public void SetIsPrintedNull() => this["IsPrinted"] = DBNull.Value;
            public bool IsReturned { get => this.Get<bool>("IsReturned"); set => this["IsReturned"] = value; }
            public bool IsIsReturnedNull() => IsNull("IsReturned");
            public void SetIsReturnedNull() => this["IsReturned"] = DBNull.Value;
            public string DeliveryCustString1 { get => this.Get<string>("DeliveryCustString1"); set => this["DeliveryCustString1"] = value; }
            public bool IsDeliveryCustString1Null() => IsNull("DeliveryCustString1");
            public void SetDeliveryCustString1Null() => this["DeliveryCustString1"] = DBNull.Value;
            public string DeliveryCustString2 { get => this.Get<string>("DeliveryCustString2"); set => this["DeliveryCustString2"] = value; }
            public bool IsDeliveryCustString2Null() => IsNull("DeliveryCustString2");
            public void SetDeliveryCustString2Null() => this["DeliveryCustString2"] = DBNull.Value;
            public double DeliveryCustNumber1 { get => this.Get<double>("DeliveryCustNumber1"); set => this["DeliveryCustNumber1"] = value; }
            public bool IsDeliveryCustNumber1Null() => IsNull("DeliveryCustNumber1");
            public void SetDeliveryCustNumber1Null() => this["DeliveryCustNumber1"] = DBNull.Value;
            public double DeliveryCustNumber2 { get => this.Get<double>("DeliveryCustNumber2"); set => this["DeliveryCustNumber2"] = value; }
            public bool IsDeliveryCustNumber2Null() => IsNull("DeliveryCustNumber2");
            public void SetDeliveryCustNumber2Null() => this["DeliveryCustNumber2"] = DBNull.Value;
            public bool DeliveryCustBool1 { get => this.Get<bool>("DeliveryCustBool1"); set => this["DeliveryCustBool1"] = value; }
            public bool IsDeliveryCustBool1Null() => IsNull("DeliveryCustBool1");
            public void SetDeliveryCustBool1Null() => this["DeliveryCustBool1"] = DBNull.Value;
            public bool DeliveryCustBool2 { get => this.Get<bool>("DeliveryCustBool2"); set => this["DeliveryCustBool2"] = value; }
            public bool IsDeliveryCustBool2Null() => IsNull("DeliveryCustBool2");
            /// <summary>
            /// Last detail property. The DeliveryCustBool columns repeat the header's custom flags
            /// per line.
            /// </summary>
            public void SetDeliveryCustBool2Null() => this["DeliveryCustBool2"] = DBNull.Value;
        }

        public partial class MyInfoDataTable
        {
            /// <summary>
            /// The name "MyInfo" must match the lookup in DelReport.InitVars. The constructor
            /// builds and caches the columns inside BeginInit/EndInit.
            /// </summary>
            public MyInfoDataTable()
            {
                TableName = "MyInfo";
                BeginInit();
                InitClass();
                EndInit();
            }

            /// <summary>
            /// Typed positional access. It throws for an index outside the row range or for a row
            /// of another type.
            /// </summary>
            public MyInfoRow this[int index] => (MyInfoRow)Rows[index];
            /// <summary>
            /// DataRowCollection.Remove deletes the row and accepts that change, so the row ends up
            /// detached rather than left marked Deleted. A row that is not in this table, or a null
            /// row, makes it throw.
            /// </summary>
            public void RemoveMyInfoRow(MyInfoRow row) => Rows.Remove(row);
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) => AnySchema();

            /// <summary>
            /// Caches the company information columns by name. An absent name leaves a null field.
            /// </summary>
            internal void InitVars()
            {
                columnID = Columns["ID"]; columnCompanyName = Columns["CompanyName"]; columnAbbreviateName = Columns["AbbreviateName"];
                columnEnglishName = Columns["EnglishName"]; columnAddress = Columns["Address"]; columnWebSite = Columns["WebSite"];
                columnPhone = Columns["Phone"]; columnFax = Columns["Fax"]; columnEmail = Columns["Email"];
                columnLogoImage = Columns["LogoImage"]; columnOpenBank = Columns["OpenBank"]; columnBankAccount = Columns["BankAccount"];
                columnTaxNo = Columns["TaxNo"]; columnQQ = Columns["QQ"]; columnPostCode = Columns["PostCode"];
                columnMainProducts = Columns["MainProducts"]; columnLinkMan = Columns["LinkMan"];
            }

            /// <summary>
            /// Copies the schema only, then rebinds the column fields on the copy.
            /// </summary>
            public override DataTable Clone()
            {
                MyInfoDataTable cln = (MyInfoDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Builds the MyInfo columns: an int ID, text fields, and a binary logo column. The
            /// column fields are cached at the end.
            /// </summary>
            private void InitClass()
            {
                this.AddColumns(typeof(int), "ID");
                this.AddColumns(typeof(string),
                    "CompanyName", "AbbreviateName", "EnglishName", "Address", "WebSite", "Phone", "Fax", "Email");
                // LogoImage holds raw bytes. No image format is checked here.
                this.AddColumns(typeof(byte[]), "LogoImage");
                this.AddColumns(typeof(string), "OpenBank", "BankAccount", "TaxNo", "QQ", "PostCode", "MainProducts", "LinkMan");
                // Runs after all seventeen columns are added so that every field finds its column.
                InitVars();
            }
        }

        /// <summary>我方企业信息的行</summary>
        public partial class MyInfoRow : DataRow
        {
            /// <summary>
            /// Rows come from the table through DataRowBuilder and are not constructed directly.
            /// </summary>
            internal MyInfoRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// ID is an int column with no uniqueness or auto-increment set up here, so two MyInfo
            /// rows may share an ID.
            /// </summary>
            public int ID { get => this.Get<int>("ID"); set => this["ID"] = value; }
            public bool IsIDNull() => IsNull("ID");
            public void SetIDNull() => this["ID"] = DBNull.Value;
            public string CompanyName { get => this.Get<string>("CompanyName"); set => this["CompanyName"] = value; }
            public bool IsCompanyNameNull() => IsNull("CompanyName");
            public void SetCompanyNameNull() => this["CompanyName"] = DBNull.Value;
            public string AbbreviateName { get => this.Get<string>("AbbreviateName"); set => this["AbbreviateName"] = value; }
            public bool IsAbbreviateNameNull() => IsNull("AbbreviateName");
            public void SetAbbreviateNameNull() => this["AbbreviateName"] = DBNull.Value;
            public string EnglishName { get => this.Get<string>("EnglishName"); set => this["EnglishName"] = value; }
            public bool IsEnglishNameNull() => IsNull("EnglishName");
            public void SetEnglishNameNull() => this["EnglishName"] = DBNull.Value;
            public string Address { get => this.Get<string>("Address"); set => this["Address"] = value; }
            public bool IsAddressNull() => IsNull("Address");
            public void SetAddressNull() => this["Address"] = DBNull.Value;
            public string WebSite { get => this.Get<string>("WebSite"); set => this["WebSite"] = value; }
            public bool IsWebSiteNull() => IsNull("WebSite");
            public void SetWebSiteNull() => this["WebSite"] = DBNull.Value;
            public string Phone { get => this.Get<string>("Phone"); set => this["Phone"] = value; }
            public bool IsPhoneNull() => IsNull("Phone");
            public void SetPhoneNull() => this["Phone"] = DBNull.Value;
            public string Fax { get => this.Get<string>("Fax"); set => this["Fax"] = value; }
            public bool IsFaxNull() => IsNull("Fax");
            public void SetFaxNull() => this["Fax"] = DBNull.Value;
            public string Email { get => this.Get<string>("Email"); set => this["Email"] = value; }
            public bool IsEmailNull() => IsNull("Email");
            public void SetEmailNull() => this["Email"] = DBNull.Value;
            /// <summary>
            /// Reads the logo through Get&lt;byte[]&gt;. IsLogoImageNull tells a stored DBNull
            /// apart from an actual array.
            /// </summary>
            public byte[] LogoImage { get => this.Get<byte[]>("LogoImage"); set => this["LogoImage"] = value; }
            public bool IsLogoImageNull() => IsNull("LogoImage");
            public void SetLogoImageNull() => this["LogoImage"] = DBNull.Value;
            public string OpenBank { get => this.Get<string>("OpenBank"); set => this["OpenBank"] = value; }
            public bool IsOpenBankNull() => IsNull("OpenBank");
            public void SetOpenBankNull() => this["OpenBank"] = DBNull.Value;
            public string BankAccount { get => this.Get<string>("BankAccount"); set => this["BankAccount"] = value; }
            public bool IsBankAccountNull() => IsNull("BankAccount");
            public void SetBankAccountNull() => this["BankAccount"] = DBNull.Value;
            public string TaxNo { get => this.Get<string>("TaxNo"); set => this["TaxNo"] = value; }
            public bool IsTaxNoNull() => IsNull("TaxNo");
            public void SetTaxNoNull() => this["TaxNo"] = DBNull.Value;
            public string QQ { get => this.Get<string>("QQ"); set => this["QQ"] = value; }
            public bool IsQQNull() => IsNull("QQ");
            public void SetQQNull() => this["QQ"] = DBNull.Value;
            public string PostCode { get => this.Get<string>("PostCode"); set => this["PostCode"] = value; }
            public bool IsPostCodeNull() => IsNull("PostCode");
            public void SetPostCodeNull() => this["PostCode"] = DBNull.Value;
            public string MainProducts { get => this.Get<string>("MainProducts"); set => this["MainProducts"] = value; }
            public bool IsMainProductsNull() => IsNull("MainProducts");
            public void SetMainProductsNull() => this["MainProducts"] = DBNull.Value;
            public string LinkMan { get => this.Get<string>("LinkMan"); set => this["LinkMan"] = value; }
            public bool IsLinkManNull() => IsNull("LinkMan");
            /// <summary>
            /// Last MyInfo property. LinkMan is plain text like the other contact fields.
            /// </summary>
            public void SetLinkManNull() => this["LinkMan"] = DBNull.Value;
        }

        public partial class DeliveryConfigDataTable
        {
            /// <summary>
            /// "DeliveryConfig" must match the name looked up in DelReport.InitVars. The columns
            /// are built and cached inside BeginInit/EndInit.
            /// </summary>
            public DeliveryConfigDataTable()
            {
                TableName = "DeliveryConfig";
                BeginInit();
                InitClass();
                EndInit();
            }

            /// <summary>
            /// Typed positional access. It throws IndexOutOfRangeException or InvalidCastException
            /// on a bad index or a foreign row type.
            /// </summary>
            public DeliveryConfigRow this[int index] => (DeliveryConfigRow)Rows[index];
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) => AnySchema();

            /// <summary>
            /// Caches about eighty configuration columns by exact name. DefaultAugreenmentNO,
            /// DispalyAmount and NeedReturnRen are looked up exactly as spelled in InitClass.
            /// </summary>
            internal void InitVars()
            {
                columnID = Columns["ID"]; columnDefaultCarID = Columns["DefaultCarID"];
                columnDefaultSalesManID = Columns["DefaultSalesManID"]; columnDefaultPaymentMethodID = Columns["DefaultPaymentMethodID"];
                columnDefaultDelMethodID = Columns["DefaultDelMethodID"]; columnDefaultAugreenmentNO = Columns["DefaultAugreenmentNO"];
                columnDefaultProd = Columns["DefaultProd"]; columnMaxProdLine = Columns["MaxProdLine"];
                columnDefaultAddDay = Columns["DefaultAddDay"]; columnDefaultListDayNum = Columns["DefaultListDayNum"];
                columnUnitPriceFrom = Columns["UnitPriceFrom"]; columnSalesManFrom = Columns["SalesManFrom"];
                columnWeightExpression = Columns["WeightExpression"]; columnMoneyExpression = Columns["MoneyExpression"];
                columnCostExpression = Columns["CostExpression"]; columnProdFrom = Columns["ProdFrom"];
                columnSaveActive = Columns["SaveActive"]; columnOpenActive = Columns["OpenActive"];
                columnDefaultCursor = Columns["DefaultCursor"]; columnCostFrom = Columns["CostFrom"]; columnCarFrom = Columns["CarFrom"];
                columnDisplayProdName = Columns["DisplayProdName"]; columnDisplayProdABC = Columns["DisplayProdABC"];
                columnDisplayProdSpec = Columns["DisplayProdSpec"]; columnDisplayProdUnit = Columns["DisplayProdUnit"];
                columnDisplayUnitPrice = Columns["DisplayUnitPrice"]; columnDisplayQuantity = Columns["DisplayQuantity"];
                columnDispalyAmount = Columns["DispalyAmount"]; columnDisplayDiscount = Columns["DisplayDiscount"];
                columnDisplayCarNO = Columns["DisplayCarNO"]; columnDisplaySalesMan = Columns["DisplaySalesMan"];
                columnDisplayPaymentMethod = Columns["DisplayPaymentMethod"]; columnDisplayDelMethod = Columns["DisplayDelMethod"];
                columnDisplayDelNote = Columns["DisplayDelNote"]; columnDisplayUnitCost = Columns["DisplayUnitCost"];
                columnDisplayUnitWeight = Columns["DisplayUnitWeight"]; columnDisplayMaterials = Columns["DisplayMaterials"];
                columnDisplayPack = Columns["DisplayPack"]; columnDisplayColor = Columns["DisplayColor"];
                columnDisplaySupplier = Columns["DisplaySupplier"]; columnDisplayProdCustInfo1 = Columns["DisplayProdCustInfo1"];
                columnDisplayProdCustInfo2 = Columns["DisplayProdCustInfo2"]; columnDisplayProdCustInfo3 = Columns["DisplayProdCustInfo3"];
                columnDisplayProdCustInfo4 = Columns["DisplayProdCustInfo4"]; columnDisplayProdCustInfo5 = Columns["DisplayProdCustInfo5"];
                columnDisplayProdCustInfo6 = Columns["DisplayProdCustInfo6"]; columnDisplayWeight = Columns["DisplayWeight"];
                columnDisplayWeight2 = Columns["DisplayWeight2"]; columnDisplayQuantity2 = Columns["DisplayQuantity2"];
                columnDisplayLength2 = Columns["DisplayLength2"]; columnDisplayLength = Columns["DisplayLength"];
                columnDisplayDetailNote = Columns["DisplayDetailNote"]; columnDisplayDetailNote2 = Columns["DisplayDetailNote2"];
                columnDisplayDetailNote3 = Columns["DisplayDetailNote3"]; columnDisplayDetailNote4 = Columns["DisplayDetailNote4"];
                columnDisplayOrderBillNO = Columns["DisplayOrderBillNO"]; columnDefaultDelTemplate = Columns["DefaultDelTemplate"];
                columnDefaultPrinter = Columns["DefaultPrinter"]; columnDefaultLicateText = Columns["DefaultLicateText"];
                columnDefaultRemark = Columns["DefaultRemark"]; columnEnableInputUnitPrice = Columns["EnableInputUnitPrice"];
                columnEnableModifyAmount = Columns["EnableModifyAmount"]; columnEnableModifyUnitWeight = Columns["EnableModifyUnitWeight"];
                columnEnableModifyWeight = Columns["EnableModifyWeight"]; columnEnableModifyLength = Columns["EnableModifyLength"];
                columnEnableModifyUnit = Columns["EnableModifyUnit"]; columnEnableBatchDelete = Columns["EnableBatchDelete"];
                columnAllowModifyAfterReturn = Columns["AllowModifyAfterReturn"]; columnAllowNoUnitPrice = Columns["AllowNoUnitPrice"];
                columnAllowNoQuantity = Columns["AllowNoQuantity"]; columnNeedReturnRen = Columns["NeedReturnRen"];
                columnAllowNoUnit = Columns["AllowNoUnit"]; columnAllowModifyAfterPrint = Columns["AllowModifyAfterPrint"];
                columnAllowModifyDelNO = Columns["AllowModifyDelNO"]; columnAllowModifyRecNO = Columns["AllowModifyRecNO"];
                columnAllowModifyProdNO = Columns["AllowModifyProdNO"]; columnAllowModifyCustNO = Columns["AllowModifyCustNO"];
                columnDisplayPreviewDlg = Columns["DisplayPreviewDlg"]; columnDisplayTemplateDlg = Columns["DisplayTemplateDlg"];
                columnDisplayAllCost = Columns["DisplayAllCost"]; columnEnableModifyCost = Columns["EnableModifyCost"];
                columnEnableModifyUnitCost = Columns["EnableModifyUnitCost"];
            }

            /// <summary>
            /// Clones the configuration schema without rows and rebinds the copy's column fields.
            /// </summary>
            public override DataTable Clone()
            {
                DeliveryConfigDataTable cln = (DeliveryConfigDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Builds the settings table by type group: ints, Guid defaults, expression strings,
            /// and two large bool groups. The types must match the Get&lt;T&gt; calls in
            /// DeliveryConfigRow.
            /// </summary>
            private void InitClass()
            {
                this.AddColumns(typeof(int), "ID");
                // Default references are stored as Guids. Nothing here checks them against any
                // other table.
                this.AddColumns(typeof(Guid), "DefaultCarID", "DefaultSalesManID", "DefaultPaymentMethodID", "DefaultDelMethodID");
                this.AddColumns(typeof(string), "DefaultAugreenmentNO");
                this.AddColumns(typeof(Guid), "DefaultProd");
                // Numeric settings such as MaxProdLine and the From selectors are ints. No range
                // is enforced on them here.
                this.AddColumns(typeof(int), "MaxProdLine", "DefaultAddDay", "DefaultListDayNum", "UnitPriceFrom", "SalesManFrom");
                // Expressions are stored as text. This table does not parse or evaluate them.
                this.AddColumns(typeof(string), "WeightExpression", "MoneyExpression", "CostExpression");
                this.AddColumns(typeof(int), "ProdFrom", "SaveActive", "OpenActive", "DefaultCursor", "CostFrom", "CarFrom");
                // Display flags are bools. A flag that was never set holds DBNull until assigned,
                // so readers that must tell them apart check IsDisplayProdNameNull and the like.
                this.AddColumns(typeof(bool),
                    "DisplayProdName", "DisplayProdABC", "DisplayProdSpec", "DisplayProdUnit", "DisplayUnitPrice", "DisplayQuantity",
                    "DispalyAmount", "DisplayDiscount", "DisplayCarNO", "DisplaySalesMan", "DisplayPaymentMethod", "DisplayDelMethod",
                    "DisplayDelNote", "DisplayUnitCost", "DisplayUnitWeight", "DisplayMaterials", "DisplayPack", "DisplayColor",
                    "DisplaySupplier", "DisplayProdCustInfo1", "DisplayProdCustInfo2", "DisplayProdCustInfo3", "DisplayProdCustInfo4",
                    "DisplayProdCustInfo5", "DisplayProdCustInfo6", "DisplayWeight", "DisplayWeight2", "DisplayQuantity2",
                    "DisplayLength2", "DisplayLength", "DisplayDetailNote", "DisplayDetailNote2", "DisplayDetailNote3",
                    "DisplayDetailNote4", "DisplayOrderBillNO");
                this.AddColumns(typeof(string), "DefaultDelTemplate", "DefaultPrinter", "DefaultLicateText", "DefaultRemark");
                // Permission-style flags are also bools, with the same DBNull default as the
                // display flags.
                this.AddColumns(typeof(bool),
                    "EnableInputUnitPrice", "EnableModifyAmount", "EnableModifyUnitWeight", "EnableModifyWeight", "EnableModifyLength",
                    "EnableModifyUnit", "EnableBatchDelete", "AllowModifyAfterReturn", "AllowNoUnitPrice", "AllowNoQuantity",
                    "NeedReturnRen", "AllowNoUnit", "AllowModifyAfterPrint", "AllowModifyDelNO", "AllowModifyRecNO", "AllowModifyProdNO",
                    "AllowModifyCustNO", "DisplayPreviewDlg", "DisplayTemplateDlg", "DisplayAllCost", "EnableModifyCost",
                    "EnableModifyUnitCost");
                // Runs last so every settings column exists before it is cached.
                InitVars();
            }
        }

        /// <summary>开单设置的行</summary>
        public partial class DeliveryConfigRow : DataRow
        {
            /// <summary>
            /// Settings rows are created by the table, since DataRowBuilder is not public.
            /// </summary>
            internal DeliveryConfigRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// ID is an int with no unique constraint set up here, so the table can hold several
            /// settings rows.
            /// </summary>
            public int ID { get => this.Get<int>("ID"); set => this["ID"] = value; }
            public bool IsIDNull() => IsNull("ID");
            public void SetIDNull() => this["ID"] = DBNull.Value;
            /// <summary>
            /// Default Guid settings. Check IsDefaultCarIDNull first where a default may be unset,
            /// because the getter's result on DBNull comes from Get&lt;Guid&gt;.
            /// </summary>
            public Guid DefaultCarID { get => this.Get<Guid>("DefaultCarID"); set => this["DefaultCarID"] = value; }
            public bool IsDefaultCarIDNull() => IsNull("DefaultCarID");
            public void SetDefaultCarIDNull() => this["DefaultCarID"] = DBNull.Value;
            public Guid DefaultSalesManID { get => this.Get<Guid>("DefaultSalesManID"); set => this["DefaultSalesManID"] = value; }
            public bool IsDefaultSalesManIDNull() => IsNull("DefaultSalesManID");
            public void SetDefaultSalesManIDNull() => this["DefaultSalesManID"] = DBNull.Value;
            public Guid DefaultPaymentMethodID { get => this.Get<Guid>("DefaultPaymentMethodID"); set => this["DefaultPaymentMethodID"] = value; }
            public bool IsDefaultPaymentMethodIDNull() => IsNull("DefaultPaymentMethodID");
            public void SetDefaultPaymentMethodIDNull() => this["DefaultPaymentMethodID"] = DBNull.Value;
            public Guid DefaultDelMethodID { get => this.Get<Guid>("DefaultDelMethodID"); set => this["DefaultDelMethodID"] = value; }
            public bool IsDefaultDelMethodIDNull() => IsNull("DefaultDelMethodID");
            public void SetDefaultDelMethodIDNull() => this["DefaultDelMethodID"] = DBNull.Value;
            public string DefaultAugreenmentNO { get => this.Get<string>("DefaultAugreenmentNO"); set => this["DefaultAugreenmentNO"] = value; }
            public bool IsDefaultAugreenmentNONull() => IsNull("DefaultAugreenmentNO");
            public void SetDefaultAugreenmentNONull() => this["DefaultAugreenmentNO"] = DBNull.Value;
            /// <summary>
            /// DefaultProd is a Guid even though its name has no ID suffix, and it is read with
            /// Get&lt;Guid&gt;.
            /// </summary>
            public Guid DefaultProd { get => this.Get<Guid>("DefaultProd"); set => this["DefaultProd"] = value; }
            public bool IsDefaultProdNull() => IsNull("DefaultProd");
            public void SetDefaultProdNull() => this["DefaultProd"] = DBNull.Value;
            /// <summary>
            /// MaxProdLine is a plain int. This class imposes no lower or upper limit on it.
            /// </summary>
            public int MaxProdLine { get => this.Get<int>("MaxProdLine"); set => this["MaxProdLine"] = value; }
            public bool IsMaxProdLineNull() => IsNull("MaxProdLine");
            public void SetMaxProdLineNull() => this["MaxProdLine"] = DBNull.Value;
            public int DefaultAddDay { get => this.Get<int>("DefaultAddDay"); set => this["DefaultAddDay"] = value; }
            public bool IsDefaultAddDayNull() => IsNull("DefaultAddDay");
            public void SetDefaultAddDayNull() => this["DefaultAddDay"] = DBNull.Value;
            public int DefaultListDayNum { get => this.Get<int>("DefaultListDayNum"); set => this["DefaultListDayNum"] = value; }
            public bool IsDefaultListDayNumNull() => IsNull("DefaultListDayNum");
            public void SetDefaultListDayNumNull() => this["DefaultListDayNum"] = DBNull.Value;
            public int UnitPriceFrom { get => this.Get<int>("UnitPriceFrom"); set => this["UnitPriceFrom"] = value; }
            public bool IsUnitPriceFromNull() => IsNull("UnitPriceFrom");
            public void SetUnitPriceFromNull() => this["UnitPriceFrom"] = DBNull.Value;
            public int SalesManFrom { get => this.Get<int>("SalesManFrom"); set => this["SalesManFrom"] = value; }
            public bool IsSalesManFromNull() => IsNull("SalesManFrom");
            public void SetSalesManFromNull() => this["SalesManFrom"] = DBNull.Value;
            /// <summary>
            /// Expression text is returned as stored. An unset expression is DBNull, which
            /// IsWeightExpressionNull reports.
            /// </summary>
            public string WeightExpression { get => this.Get<string>("WeightExpression"); set => this["WeightExpression"] = value; }
            public bool IsWeightExpressionNull() => IsNull("WeightExpression");
            public void SetWeightExpressionNull() => this["WeightExpression"] = DBNull.Value;
            public string MoneyExpression { get => this.Get<string>("MoneyExpression"); set => this["MoneyExpression"] = value; }
            public bool IsMoneyExpressionNull() => IsNull("MoneyExpression");
            public void SetMoneyExpressionNull() => this["MoneyExpression"] = DBNull.Value;
            public string CostExpression { get => this.Get<string>("CostExpression"); set => this["CostExpression"] = value; }
            public bool IsCostExpressionNull() => IsNull("CostExpression");
            public void SetCostExpressionNull() => this["CostExpression"] = DBNull.Value;
            public int ProdFrom { get => this.Get<int>("ProdFrom"); set => this["ProdFrom"] = value; }
            public bool IsProdFromNull() => IsNull("ProdFrom");
            public void SetProdFromNull() => this["ProdFrom"] = DBNull.Value;
            public int SaveActive { get => this.Get<int>("SaveActive"); set => this["SaveActive"] = value; }
            public bool IsSaveActiveNull() => IsNull("SaveActive");
            public void SetSaveActiveNull() => this["SaveActive"] = DBNull.Value;
            public int OpenActive { get => this.Get<int>("OpenActive"); set => this["OpenActive"] = value; }
            public bool IsOpenActiveNull() => IsNull("OpenActive");
            public void SetOpenActiveNull() => this["OpenActive"] = DBNull.Value;
            public int DefaultCursor { get => this.Get<int>("DefaultCursor"); set => this["DefaultCursor"] = value; }
            public bool IsDefaultCursorNull() => IsNull("DefaultCursor");
            public void SetDefaultCursorNull() => this["DefaultCursor"] = DBNull.Value;
            public int CostFrom { get => this.Get<int>("CostFrom"); set => this["CostFrom"] = value; }
            public bool IsCostFromNull() => IsNull("CostFrom");
            public void SetCostFromNull() => this["CostFrom"] = DBNull.Value;
            public int CarFrom { get => this.Get<int>("CarFrom"); set => this["CarFrom"] = value; }
            public bool IsCarFromNull() => IsNull("CarFrom");
            public void SetCarFromNull() => this["CarFrom"] = DBNull.Value;
            /// <summary>
            /// Display flag getters go through Get&lt;bool&gt;. A missing value shows up only in
            /// IsDisplayProdNameNull.
            /// </summary>
            public bool DisplayProdName { get => this.Get<bool>("DisplayProdName"); set => this["DisplayProdName"] = value; }
            public bool IsDisplayProdNameNull() => IsNull("DisplayProdName");
            public void SetDisplayProdNameNull() => this["DisplayProdName"] = DBNull.Value;
            public bool DisplayProdABC { get => this.Get<bool>("DisplayProdABC"); set => this["DisplayProdABC"] = value; }
            public bool IsDisplayProdABCNull() => IsNull("DisplayProdABC");
            public void SetDisplayProdABCNull() => this["DisplayProdABC"] = DBNull.Value;
            public bool DisplayProdSpec { get => this.Get<bool>("DisplayProdSpec"); set => this["DisplayProdSpec"] = value; }
            public bool IsDisplayProdSpecNull() => IsNull("DisplayProdSpec");
            public void SetDisplayProdSpecNull() => this["DisplayProdSpec"] = DBNull.Value;
            public bool DisplayProdUnit { get => this.Get<bool>("DisplayProdUnit"); set => this["DisplayProdUnit"] = value; }
            public bool IsDisplayProdUnitNull() => IsNull("DisplayProdUnit");
            public void SetDisplayProdUnitNull() => this["DisplayProdUnit"] = DBNull.Value;
            public bool DisplayUnitPrice { get => this.Get<bool>("DisplayUnitPrice"); set => this["DisplayUnitPrice"] = value; }
            public bool IsDisplayUnitPriceNull() => IsNull("DisplayUnitPrice");
            public void SetDisplayUnitPriceNull() => this["DisplayUnitPrice"] = DBNull.Value;
            public bool DisplayQuantity { get => this.Get<bool>("DisplayQuantity"); set => this["DisplayQuantity"] = value; }
            public bool IsDisplayQuantityNull() => IsNull("DisplayQuantity");
            public void SetDisplayQuantityNull() => this["DisplayQuantity"] = DBNull.Value;
            /// <summary>
            /// The property keeps the column's DispalyAmount spelling so that it maps to that
            /// column.
            /// </summary>
            public bool DispalyAmount { get => this.Get<bool>("DispalyAmount"); set => this["DispalyAmount"] = value; }
            public bool IsDispalyAmountNull() => IsNull("DispalyAmount");
            public void SetDispalyAmountNull() => this["DispalyAmount"] = DBNull.Value;
            public bool DisplayDiscount { get => this.Get<bool>("DisplayDiscount"); set => this["DisplayDiscount"] = value; }
            public bool IsDisplayDiscountNull() => IsNull("DisplayDiscount");
            public void SetDisplayDiscountNull() => this["DisplayDiscount"] = DBNull.Value;
            public bool DisplayCarNO { get => this.Get<bool>("DisplayCarNO"); set => this["DisplayCarNO"] = value; }
            public bool IsDisplayCarNONull() => IsNull("DisplayCarNO");
            public void SetDisplayCarNONull() => this["DisplayCarNO"] = DBNull.Value;
            public bool DisplaySalesMan { get => this.Get<bool>("DisplaySalesMan"); set => this["DisplaySalesMan"] = value; }
            public bool IsDisplaySalesManNull() => IsNull("DisplaySalesMan");
            public void SetDisplaySalesManNull() => this["DisplaySalesMan"] = DBNull.Value;
            public bool DisplayPaymentMethod { get => this.Get<bool>("DisplayPaymentMethod"); set => this["DisplayPaymentMethod"] = value; }
            public bool IsDisplayPaymentMethodNull() => IsNull("DisplayPaymentMethod");
            public void SetDisplayPaymentMethodNull() => this["DisplayPaymentMethod"] = DBNull.Value;
            public bool DisplayDelMethod { get => this.Get<bool>("DisplayDelMethod"); set => this["DisplayDelMethod"] = value; }
            public bool IsDisplayDelMethodNull() => IsNull("DisplayDelMethod");
            public void SetDisplayDelMethodNull() => this["DisplayDelMethod"] = DBNull.Value;
            public bool DisplayDelNote { get => this.Get<bool>("DisplayDelNote"); set => this["DisplayDelNote"] = value; }
            public bool IsDisplayDelNoteNull() => IsNull("DisplayDelNote");
            public void SetDisplayDelNoteNull() => this["DisplayDelNote"] = DBNull.Value;
            public bool DisplayUnitCost { get => this.Get<bool>("DisplayUnitCost"); set => this["DisplayUnitCost"] = value; }
            public bool IsDisplayUnitCostNull() => IsNull("DisplayUnitCost");
            public void SetDisplayUnitCostNull() => this["DisplayUnitCost"] = DBNull.Value;
            public bool DisplayUnitWeight { get => this.Get<bool>("DisplayUnitWeight"); set => this["DisplayUnitWeight"] = value; }
            public bool IsDisplayUnitWeightNull() => IsNull("DisplayUnitWeight");
            public void SetDisplayUnitWeightNull() => this["DisplayUnitWeight"] = DBNull.Value;
            public bool DisplayMaterials { get => this.Get<bool>("DisplayMaterials"); set => this["DisplayMaterials"] = value; }
            public bool IsDisplayMaterialsNull() => IsNull("DisplayMaterials");
            public void SetDisplayMaterialsNull() => this["DisplayMaterials"] = DBNull.Value;
            public bool DisplayPack { get => this.Get<bool>("DisplayPack"); set => this["DisplayPack"] = value; }
            public bool IsDisplayPackNull() => IsNull("DisplayPack");
            public void SetDisplayPackNull() => this["DisplayPack"] = DBNull.Value;
            public bool DisplayColor { get => this.Get<bool>("DisplayColor"); set => this["DisplayColor"] = value; }
            public bool IsDisplayColorNull() => IsNull("DisplayColor");
            public void SetDisplayColorNull() => this["DisplayColor"] = DBNull.Value;
            public bool DisplaySupplier { get => this.Get<bool>("DisplaySupplier"); set => this["DisplaySupplier"] = value; }
            public bool IsDisplaySupplierNull() => IsNull("DisplaySupplier");
            public void SetDisplaySupplierNull() => this["DisplaySupplier"] = DBNull.Value;
            public bool DisplayProdCustInfo1 { get => this.Get<bool>("DisplayProdCustInfo1"); set => this["DisplayProdCustInfo1"] = value; }
            public bool IsDisplayProdCustInfo1Null() => IsNull("DisplayProdCustInfo1");
            public void SetDisplayProdCustInfo1Null() => this["DisplayProdCustInfo1"] = DBNull.Value;
            public bool DisplayProdCustInfo2 { get => this.Get<bool>("DisplayProdCustInfo2"); set => this["DisplayProdCustInfo2"] = value; }
            public bool IsDisplayProdCustInfo2Null() => IsNull("DisplayProdCustInfo2");
            public void SetDisplayProdCustInfo2Null() => this["DisplayProdCustInfo2"] = DBNull.Value;
            public bool DisplayProdCustInfo3 { get => this.Get<bool>("DisplayProdCustInfo3"); set => this["DisplayProdCustInfo3"] = value; }
            public bool IsDisplayProdCustInfo3Null() => IsNull("DisplayProdCustInfo3");
            public void SetDisplayProdCustInfo3Null() => this["DisplayProdCustInfo3"] = DBNull.Value;
            public bool DisplayProdCustInfo4 { get => this.Get<bool>("DisplayProdCustInfo4"); set => this["DisplayProdCustInfo4"] = value; }
            public bool IsDisplayProdCustInfo4Null() => IsNull("DisplayProdCustInfo4");
            public void SetDisplayProdCustInfo4Null() => this["DisplayProdCustInfo4"] = DBNull.Value;
            public bool DisplayProdCustInfo5 { get => this.Get<bool>("DisplayProdCustInfo5"); set => this["DisplayProdCustInfo5"] = value; }
            public bool IsDisplayProdCustInfo5Null() => IsNull("DisplayProdCustInfo5");
            public void SetDisplayProdCustInfo5Null() => this["DisplayProdCustInfo5"] = DBNull.Value;
            public bool DisplayProdCustInfo6 { get => this.Get<bool>("DisplayProdCustInfo6"); set => this["DisplayProdCustInfo6"] = value; }
            public bool IsDisplayProdCustInfo6Null() => IsNull("DisplayProdCustInfo6");
            public void SetDisplayProdCustInfo6Null() => this["DisplayProdCustInfo6"] = DBNull.Value;
            public bool DisplayWeight { get => this.Get<bool>("DisplayWeight"); set => this["DisplayWeight"] = value; }
            public bool IsDisplayWeightNull() => IsNull("DisplayWeight");
            public void SetDisplayWeightNull() => this["DisplayWeight"] = DBNull.Value;
            public bool DisplayWeight2 { get => this.Get<bool>("DisplayWeight2"); set => this["DisplayWeight2"] = value; }
            public bool IsDisplayWeight2Null() => IsNull("DisplayWeight2");
            public void SetDisplayWeight2Null() => this["DisplayWeight2"] = DBNull.Value;
            public bool DisplayQuantity2 { get => this.Get<bool>("DisplayQuantity2"); set => this["DisplayQuantity2"] = value; }
            public bool IsDisplayQuantity2Null() => IsNull("DisplayQuantity2");
            public void SetDisplayQuantity2Null() => this["DisplayQuantity2"] = DBNull.Value;
            public bool DisplayLength2 { get => this.Get<bool>("DisplayLength2"); set => this["DisplayLength2"] = value; }
            public bool IsDisplayLength2Null() => IsNull("DisplayLength2");
            public void SetDisplayLength2Null() => this["DisplayLength2"] = DBNull.Value;
            public bool DisplayLength { get => this.Get<bool>("DisplayLength"); set => this["DisplayLength"] = value; }
            public bool IsDisplayLengthNull() => IsNull("DisplayLength");
            public void SetDisplayLengthNull() => this["DisplayLength"] = DBNull.Value;
            public bool DisplayDetailNote { get => this.Get<bool>("DisplayDetailNote"); set => this["DisplayDetailNote"] = value; }
            public bool IsDisplayDetailNoteNull() => IsNull("DisplayDetailNote");
            public void SetDisplayDetailNoteNull() => this["DisplayDetailNote"] = DBNull.Value;
            public bool DisplayDetailNote2 { get => this.Get<bool>("DisplayDetailNote2"); set => this["DisplayDetailNote2"] = value; }
            public bool IsDisplayDetailNote2Null() => IsNull("DisplayDetailNote2");
            public void SetDisplayDetailNote2Null() => this["DisplayDetailNote2"] = DBNull.Value;
            public bool DisplayDetailNote3 { get => this.Get<bool>("DisplayDetailNote3"); set => this["DisplayDetailNote3"] = value; }
            public bool IsDisplayDetailNote3Null() => IsNull("DisplayDetailNote3");
            public void SetDisplayDetailNote3Null() => this["DisplayDetailNote3"] = DBNull.Value;
            public bool DisplayDetailNote4 { get => this.Get<bool>("DisplayDetailNote4"); set => this["DisplayDetailNote4"] = value; }
            public bool IsDisplayDetailNote4Null() => IsNull("DisplayDetailNote4");
            public void SetDisplayDetailNote4Null() => this["DisplayDetailNote4"] = DBNull.Value;
            public bool DisplayOrderBillNO { get => this.Get<bool>("DisplayOrderBillNO"); set => this["DisplayOrderBillNO"] = value; }
            public bool IsDisplayOrderBillNONull() => IsNull("DisplayOrderBillNO");
            public void SetDisplayOrderBillNONull() => this["DisplayOrderBillNO"] = DBNull.Value;
            /// <summary>
            /// Template and printer defaults are stored as plain strings, with no lookup performed
            /// here.
            /// </summary>
            public string DefaultDelTemplate { get => this.Get<string>("DefaultDelTemplate"); set => this["DefaultDelTemplate"] = value; }
            public bool IsDefaultDelTemplateNull() => IsNull("DefaultDelTemplate");
            public void SetDefaultDelTemplateNull() => this["DefaultDelTemplate"] = DBNull.Value;
            public string DefaultPrinter { get => this.Get<string>("DefaultPrinter"); set => this["DefaultPrinter"] = value; }
            public bool IsDefaultPrinterNull() => IsNull("DefaultPrinter");
            public void SetDefaultPrinterNull() => this["DefaultPrinter"] = DBNull.Value;
            public string DefaultLicateText { get => this.Get<string>("DefaultLicateText"); set => this["DefaultLicateText"] = value; }
            public bool IsDefaultLicateTextNull() => IsNull("DefaultLicateText");
            public void SetDefaultLicateTextNull() => this["DefaultLicateText"] = DBNull.Value;
            public string DefaultRemark { get => this.Get<string>("DefaultRemark"); set => this["DefaultRemark"] = value; }
            public bool IsDefaultRemarkNull() => IsNull("DefaultRemark");
            public void SetDefaultRemarkNull() => this["DefaultRemark"] = DBNull.Value;
            public bool EnableInputUnitPrice { get => this.Get<bool>("EnableInputUnitPrice"); set => this["EnableInputUnitPrice"] = value; }
            public bool IsEnableInputUnitPriceNull() => IsNull("EnableInputUnitPrice");
            public void SetEnableInputUnitPriceNull() => this["EnableInputUnitPrice"] = DBNull.Value;
            public bool EnableModifyAmount { get => this.Get<bool>("EnableModifyAmount"); set => this["EnableModifyAmount"] = value; }
            public bool IsEnableModifyAmountNull() => IsNull("EnableModifyAmount");
            public void SetEnableModifyAmountNull() => this["EnableModifyAmount"] = DBNull.Value;
            public bool EnableModifyUnitWeight { get => this.Get<bool>("EnableModifyUnitWeight"); set => this["EnableModifyUnitWeight"] = value; }
            public bool IsEnableModifyUnitWeightNull() => IsNull("EnableModifyUnitWeight");
            public void SetEnableModifyUnitWeightNull() => this["EnableModifyUnitWeight"] = DBNull.Value;
            public bool EnableModifyWeight { get => this.Get<bool>("EnableModifyWeight"); set => this["EnableModifyWeight"] = value; }
            public bool IsEnableModifyWeightNull() => IsNull("EnableModifyWeight");
            public void SetEnableModifyWeightNull() => this["EnableModifyWeight"] = DBNull.Value;
            public bool EnableModifyLength { get => this.Get<bool>("EnableModifyLength"); set => this["EnableModifyLength"] = value; }
            public bool IsEnableModifyLengthNull() => IsNull("EnableModifyLength");
            public void SetEnableModifyLengthNull() => this["EnableModifyLength"] = DBNull.Value;
            public bool EnableModifyUnit { get => this.Get<bool>("EnableModifyUnit"); set => this["EnableModifyUnit"] = value; }
            public bool IsEnableModifyUnitNull() => IsNull("EnableModifyUnit");
            public void SetEnableModifyUnitNull() => this["EnableModifyUnit"] = DBNull.Value;
            public bool EnableBatchDelete { get => this.Get<bool>("EnableBatchDelete"); set => this["EnableBatchDelete"] = value; }
            public bool IsEnableBatchDeleteNull() => IsNull("EnableBatchDelete");
            public void SetEnableBatchDeleteNull() => this["EnableBatchDelete"] = DBNull.Value;
            public bool AllowModifyAfterReturn { get => this.Get<bool>("AllowModifyAfterReturn"); set => this["AllowModifyAfterReturn"] = value; }
            public bool IsAllowModifyAfterReturnNull() => IsNull("AllowModifyAfterReturn");
            public void SetAllowModifyAfterReturnNull() => this["AllowModifyAfterReturn"] = DBNull.Value;
            public bool AllowNoUnitPrice { get => this.Get<bool>("AllowNoUnitPrice"); set => this["AllowNoUnitPrice"] = value; }
            public bool IsAllowNoUnitPriceNull() => IsNull("AllowNoUnitPrice");
            public void SetAllowNoUnitPriceNull() => this["AllowNoUnitPrice"] = DBNull.Value;
            public bool AllowNoQuantity { get => this.Get<bool>("AllowNoQuantity"); set => this["AllowNoQuantity"] = value; }
            public bool IsAllowNoQuantityNull() => IsNull("AllowNoQuantity");
            public void SetAllowNoQuantityNull() => this["AllowNoQuantity"] = DBNull.Value;
            /// <summary>
            /// Flag named exactly after its NeedReturnRen column.
            /// </summary>
            public bool NeedReturnRen { get => this.Get<bool>("NeedReturnRen"); set => this["NeedReturnRen"] = value; }
            public bool IsNeedReturnRenNull() => IsNull("NeedReturnRen");
            public void SetNeedReturnRenNull() => this["NeedReturnRen"] = DBNull.Value;
            public bool AllowNoUnit { get => this.Get<bool>("AllowNoUnit"); set => this["AllowNoUnit"] = value; }
            public bool IsAllowNoUnitNull() => IsNull("AllowNoUnit");
            public void SetAllowNoUnitNull() => this["AllowNoUnit"] = DBNull.Value;
            public bool AllowModifyAfterPrint { get => this.Get<bool>("AllowModifyAfterPrint"); set => this["AllowModifyAfterPrint"] = value; }
            public bool IsAllowModifyAfterPrintNull() => IsNull("AllowModifyAfterPrint");
            public void SetAllowModifyAfterPrintNull() => this["AllowModifyAfterPrint"] = DBNull.Value;
            public bool AllowModifyDelNO { get => this.Get<bool>("AllowModifyDelNO"); set => this["AllowModifyDelNO"] = value; }
            public bool IsAllowModifyDelNONull() => IsNull("AllowModifyDelNO");
            public void SetAllowModifyDelNONull() => this["AllowModifyDelNO"] = DBNull.Value;
            public bool AllowModifyRecNO { get => this.Get<bool>("AllowModifyRecNO"); set => this["AllowModifyRecNO"] = value; }
            public bool IsAllowModifyRecNONull() => IsNull("AllowModifyRecNO");
            public void SetAllowModifyRecNONull() => this["AllowModifyRecNO"] = DBNull.Value;
            public bool AllowModifyProdNO { get => this.Get<bool>("AllowModifyProdNO"); set => this["AllowModifyProdNO"] = value; }
            public bool IsAllowModifyProdNONull() => IsNull("AllowModifyProdNO");
            public void SetAllowModifyProdNONull() => this["AllowModifyProdNO"] = DBNull.Value;
            public bool AllowModifyCustNO { get => this.Get<bool>("AllowModifyCustNO"); set => this["AllowModifyCustNO"] = value; }
            public bool IsAllowModifyCustNONull() => IsNull("AllowModifyCustNO");
            public void SetAllowModifyCustNONull() => this["AllowModifyCustNO"] = DBNull.Value;
            public bool DisplayPreviewDlg { get => this.Get<bool>("DisplayPreviewDlg"); set => this["DisplayPreviewDlg"] = value; }
            public bool IsDisplayPreviewDlgNull() => IsNull("DisplayPreviewDlg");
            public void SetDisplayPreviewDlgNull() => this["DisplayPreviewDlg"] = DBNull.Value;
            public bool DisplayTemplateDlg { get => this.Get<bool>("DisplayTemplateDlg"); set => this["DisplayTemplateDlg"] = value; }
            public bool IsDisplayTemplateDlgNull() => IsNull("DisplayTemplateDlg");
            public void SetDisplayTemplateDlgNull() => this["DisplayTemplateDlg"] = DBNull.Value;
            public bool DisplayAllCost { get => this.Get<bool>("DisplayAllCost"); set => this["DisplayAllCost"] = value; }
            public bool IsDisplayAllCostNull() => IsNull("DisplayAllCost");
            public void SetDisplayAllCostNull() => this["DisplayAllCost"] = DBNull.Value;
            public bool EnableModifyCost { get => this.Get<bool>("EnableModifyCost"); set => this["EnableModifyCost"] = value; }
            public bool IsEnableModifyCostNull() => IsNull("EnableModifyCost");
            public void SetEnableModifyCostNull() => this["EnableModifyCost"] = DBNull.Value;
            /// <summary>
            /// Last settings property. Like every other, it reads through Get&lt;T&gt; and writes
            /// through the row indexer.
            /// </summary>
            public bool EnableModifyUnitCost { get => this.Get<bool>("EnableModifyUnitCost"); set => this["EnableModifyUnitCost"] = value; }
            public bool IsEnableModifyUnitCostNull() => IsNull("EnableModifyUnitCost");
            public void SetEnableModifyUnitCostNull() => this["EnableModifyUnitCost"] = DBNull.Value;
        }
    }

    /// <summary>DelReport 各静态构造调用的启动钩子；代码里没有别的要求，什么也不做。</summary>
    internal static class ReportConfigEx
    {
        /// <summary>
        /// Being internal and empty, calling it from within this assembly returns at once and
        /// changes no state.
        /// </summary>
        internal static void Startup() { }
    }
}
