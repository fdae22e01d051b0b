// DataCollect（业务数据库的强类型数据集）的各表与行类，以及三个数据集共用的 TypedData。
using System;
using System.Data;

namespace DataEntity
{
    /// <summary>业务数据库的强类型数据集（表属性按表名取，Copy/Clone 后仍有效）</summary>
    public partial class DataCollect : DataSet
    {
        /// <summary>
        /// Adds one instance of each typed table in a fixed order. The properties below find each
        /// table by name, so each constructor's table name must match the key its property looks
        /// up.
        /// </summary>
        public DataCollect()
        {
            DataSetName = "DataCollect";
            // AddRange throws DuplicateNameException if two tables share a name, so each name
            // appears once.
            Tables.AddRange(new DataTable[] {
                new BaseInfoDataTable(),
                new CustomerDataTable(),
                new CustomerPriceDataTable(),
                new CustomerTypeDataTable(),
                new DeliveryDataTable(),
                new DeliveryDetailDataTable(),
                new EmployeeDataTable(),
                new ProductDataTable(),
                new ProductTypeDataTable(),
                new WarehouseDataTable(),
                new SimpleProductDataTable(),
                new MergeDelDetailDataTable(),
                new UserInfoDataTable(),
                new MyInfoDataTable() });
        }

        /// <summary>
        /// Looking the table up by name, rather than keeping it in a field, keeps the property
        /// working on a Copy or Clone, whose tables are new instances. A missing table gives null,
        /// and the cast passes null through.
        /// </summary>
        public BaseInfoDataTable BaseInfo => (BaseInfoDataTable)Tables["BaseInfo"];
        public CustomerDataTable Customer => (CustomerDataTable)Tables["Customer"];
        public CustomerPriceDataTable CustomerPrice => (CustomerPriceDataTable)Tables["CustomerPrice"];
        public CustomerTypeDataTable CustomerType => (CustomerTypeDataTable)Tables["CustomerType"];
        /// <summary>
        /// DeliveryDataTable's column layout is also what MergeSql searches for alias d, so a
        /// column added here can be resolved in joined queries by its name.
        /// </summary>
        public DeliveryDataTable Delivery => (DeliveryDataTable)Tables["Delivery"];
        /// <summary>
        /// DeliveryDetail's columns are searched first, as alias dd, when MergeSql resolves a
        /// detail-rooted query.
        /// </summary>
        public DeliveryDetailDataTable DeliveryDetail => (DeliveryDetailDataTable)Tables["DeliveryDetail"];
        public EmployeeDataTable Employee => (EmployeeDataTable)Tables["Employee"];
        public ProductDataTable Product => (ProductDataTable)Tables["Product"];
        public ProductTypeDataTable ProductType => (ProductTypeDataTable)Tables["ProductType"];
        public WarehouseDataTable Warehouse => (WarehouseDataTable)Tables["Warehouse"];
        /// <summary>
        /// SimpleProduct and MergeDelDetail hold join results that carry display text in place of
        /// ids, so their rows do not map one-to-one onto a stored table.
        /// </summary>
        public SimpleProductDataTable SimpleProduct => (SimpleProductDataTable)Tables["SimpleProduct"];
        public MergeDelDetailDataTable MergeDelDetail => (MergeDelDetailDataTable)Tables["MergeDelDetail"];
        public UserInfoDataTable UserInfo => (UserInfoDataTable)Tables["UserInfo"];
        public MyInfoDataTable MyInfo => (MyInfoDataTable)Tables["MyInfo"];

        /// <summary>字典信息（送货车号、送货方式、付款方式、单位、包装、颜色、材质、地区）</summary>
        public partial class BaseInfoDataTable : DataTable
        {
            /// <summary>
            /// BaseContent is the text that MergeSql's named map reads through aliases car, pm, dm,
            /// un, pk, co and ma. Every such join matches on BaseInfoID.
            /// </summary>
            public BaseInfoDataTable() : base("BaseInfo")
            {
                this.AddColumns(typeof(Guid), "BaseInfoID");
                this.AddColumns(typeof(string), "BaseInfoType", "BaseContent");
                // Setting the key makes Rows.Find work and lets Fill merge on BaseInfoID. It also
                // rejects a second row with the same id with ConstraintException.
                PrimaryKey = new[] { Columns["BaseInfoID"] };
            }

            /// <summary>
            /// NewRow returns a BaseInfoRow because NewRowFromBuilder is overridden below. The row
            /// stays detached until AddBaseInfoRow adds it.
            /// </summary>
            public BaseInfoRow NewBaseInfoRow() => (BaseInfoRow)NewRow();
            public void AddBaseInfoRow(BaseInfoRow row) => Rows.Add(row);
            /// <summary>
            /// Returns null when no row has that id, so callers must check before using the row.
            /// </summary>
            public BaseInfoRow FindByBaseInfoID(Guid baseInfoID) => (BaseInfoRow)Rows.Find(baseInfoID);
            /// <summary>
            /// Clone and Copy call CreateInstance, so overriding it keeps the copy typed. A plain
            /// DataTable in its place would make the DataCollect property casts fail.
            /// </summary>
            protected override DataTable CreateInstance() => new BaseInfoDataTable();
            /// <summary>
            /// Makes the table build BaseInfoRow instances, which is what lets the casts in
            /// NewBaseInfoRow and FindByBaseInfoID succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new BaseInfoRow(builder);
            /// <summary>
            /// Tells DataTable the row type to use when it creates arrays of rows, for example for
            /// Select results.
            /// </summary>
            protected override Type GetRowType() => typeof(BaseInfoRow);
        }

        /// <summary>BaseInfo 的行</summary>
        public partial class BaseInfoRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows come only from the table's NewRow path, never
            /// from callers building them directly.
            /// </summary>
            internal BaseInfoRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Get throws StrongTypingException while the column is DBNull, so a newly created row
            /// must be given a value before this property is read.
            /// </summary>
            public Guid BaseInfoID { get => this.Get<Guid>("BaseInfoID"); set => this["BaseInfoID"] = value; }
            public string BaseInfoType { get => this.Get<string>("BaseInfoType"); set => this["BaseInfoType"] = value; }
            public string BaseContent { get => this.Get<string>("BaseContent"); set => this["BaseContent"] = value; }
        }

        /// <summary>客户与供应商（OrganizationKind：0 客户，1 供应商）</summary>
        public partial class CustomerDataTable : DataTable
        {
            /// <summary>
            /// This one table holds both customers and suppliers. MergeSql joins it as c for a
            /// bill's customer and as sup for a product's supplier.
            /// </summary>
            public CustomerDataTable() : base("Customer")
            {
                this.AddColumns(typeof(Guid), "CustID");
                // No table adapter ever writes AutoID, because any column with that name is left
                // out of INSERT and UPDATE.
                this.AddColumns(typeof(int), "AutoID", "OrganizationKind");
                this.AddColumns(typeof(string),
                    "CustNO", "CustName", "CustABC", "CustAddress", "CustLinkMan", "CustPhone", "CustMobile", "CustFax");
                this.AddColumns(typeof(Guid), "CustTypeID");
                this.AddColumns(typeof(string),
                    "CustWebSite", "CustPostCode", "CustEmail", "CustTaxNo", "CustField1", "CustField2", "CustField3", "CustField4",
                    "CustField5", "CustField6", "CustNote", "EnglishName", "BankName", "BankAddress", "BankAccount", "BankOpenName",
                    "BankNumber");
                this.AddColumns(typeof(Guid), "CustAreaID");
                // New rows start at 0 unless set, so a row added without OrganizationKind counts
                // as a customer.
                Columns["OrganizationKind"].DefaultValue = 0;
                // Keyed on CustID alone, so FindByCustID and Fill merging both go by that Guid.
                PrimaryKey = new[] { Columns["CustID"] };
            }

            public CustomerRow NewCustomerRow() => (CustomerRow)NewRow();
            /// <summary>
            /// Returns null when the id is not loaded, for example for a supplier id when only
            /// customers were filled.
            /// </summary>
            public CustomerRow FindByCustID(Guid custID) => (CustomerRow)Rows.Find(custID);
            protected override DataTable CreateInstance() => new CustomerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CustomerRow(builder);
            protected override Type GetRowType() => typeof(CustomerRow);
        }

        /// <summary>Customer 的行</summary>
        public partial class CustomerRow : DataRow
        {
            internal CustomerRow(DataRowBuilder builder) : base(builder) { }

            public Guid CustID { get => this.Get<Guid>("CustID"); set => this["CustID"] = value; }
            /// <summary>
            /// Reading AutoID on a row created here throws until a value is set or loaded, because
            /// the column starts as DBNull.
            /// </summary>
            public int AutoID { get => this.Get<int>("AutoID"); set => this["AutoID"] = value; }
            /// <summary>
            /// This is readable on a new row without setting it, thanks to the default of 0.
            /// </summary>
            public int OrganizationKind { get => this.Get<int>("OrganizationKind"); set => this["OrganizationKind"] = value; }
            public string CustNO { get => this.Get<string>("CustNO"); set => this["CustNO"] = value; }
            public string CustName { get => this.Get<string>("CustName"); set => this["CustName"] = value; }
            public string CustABC { get => this.Get<string>("CustABC"); set => this["CustABC"] = value; }
            public string CustAddress { get => this.Get<string>("CustAddress"); set => this["CustAddress"] = value; }
            public string CustLinkMan { get => this.Get<string>("CustLinkMan"); set => this["CustLinkMan"] = value; }
            public string CustPhone { get => this.Get<string>("CustPhone"); set => this["CustPhone"] = value; }
            public string CustMobile { get => this.Get<string>("CustMobile"); set => this["CustMobile"] = value; }
            public string CustFax { get => this.Get<string>("CustFax"); set => this["CustFax"] = value; }
            public Guid CustTypeID { get => this.Get<Guid>("CustTypeID"); set => this["CustTypeID"] = value; }
            public string CustWebSite { get => this.Get<string>("CustWebSite"); set => this["CustWebSite"] = value; }
            public string CustPostCode { get => this.Get<string>("CustPostCode"); set => this["CustPostCode"] = value; }
            public string CustEmail { get => this.Get<string>("CustEmail"); set => this["CustEmail"] = value; }
            public string CustTaxNo { get => this.Get<string>("CustTaxNo"); set => this["CustTaxNo"] = value; }
            public string CustField1 { get => this.Get<string>("CustField1"); set => this["CustField1"] = value; }
            public string CustField2 { get => this.Get<string>("CustField2"); set => this["CustField2"] = value; }
            public string CustField3 { get => this.Get<string>("CustField3"); set => this["CustField3"] = value; }
            public string CustField4 { get => this.Get<string>("CustField4"); set => this["CustField4"] = value; }
            public string CustField5 { get => this.Get<string>("CustField5"); set => this["CustField5"] = value; }
            public string CustField6 { get => this.Get<string>("CustField6"); set => this["CustField6"] = value; }
            public string CustNote { get => this.Get<string>("CustNote"); set => this["CustNote"] = value; }
            public string EnglishName { get => this.Get<string>("EnglishName"); set => this["EnglishName"] = value; }
            public string BankName { get => this.Get<string>("BankName"); set => this["BankName"] = value; }
            public string BankAddress { get => this.Get<string>("BankAddress"); set => this["BankAddress"] = value; }
            public string BankAccount { get => this.Get<string>("BankAccount"); set => this["BankAccount"] = value; }
            public string BankOpenName { get => this.Get<string>("BankOpenName"); set => this["BankOpenName"] = value; }
            public string BankNumber { get => this.Get<string>("BankNumber"); set => this["BankNumber"] = value; }
            public Guid CustAreaID { get => this.Get<Guid>("CustAreaID"); set => this["CustAreaID"] = value; }

            /// <summary>
            /// Only these columns have null checks. For any other optional column, test IsNull with
            /// the column name before calling its getter to avoid StrongTypingException.
            /// </summary>
            public bool IsCustNameNull() => IsNull("CustName");
            public bool IsCustAddressNull() => IsNull("CustAddress");
            public bool IsCustLinkManNull() => IsNull("CustLinkMan");
            public bool IsCustPhoneNull() => IsNull("CustPhone");
            /// <summary>
            /// Writes DBNull, which the adapter's INSERT or UPDATE then sends as a NULL parameter,
            /// because parameters take the row's current value.
            /// </summary>
            public void SetCustAddressNull() => this["CustAddress"] = DBNull.Value;
            public void SetCustLinkManNull() => this["CustLinkMan"] = DBNull.Value;
            public void SetCustPhoneNull() => this["CustPhone"] = DBNull.Value;
        }

        /// <summary>客户的产品价格</summary>
        public partial class CustomerPriceDataTable : DataTable
        {
            /// <summary>
            /// Prices are kept per customer and product pair.
            /// </summary>
            public CustomerPriceDataTable() : base("CustomerPrice")
            {
                this.AddColumns(typeof(Guid), "CustID", "ProdID");
                this.AddColumns(typeof(decimal), "UnitPrice");
                // The two-column key allows one price per pair. Lookups go through Rows.Find with
                // an object array holding CustID then ProdID, in key order.
                PrimaryKey = new[] { Columns["CustID"], Columns["ProdID"] };
            }

            /// <summary>
            /// No New/Add/Find helpers exist for this table, so rows go in through NewRow and
            /// Rows.Add and must be cast to CustomerPriceRow.
            /// </summary>
            protected override DataTable CreateInstance() => new CustomerPriceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CustomerPriceRow(builder);
            protected override Type GetRowType() => typeof(CustomerPriceRow);
        }

        /// <summary>CustomerPrice 的行</summary>
        public partial class CustomerPriceRow : DataRow
        {
            internal CustomerPriceRow(DataRowBuilder builder) : base(builder) { }

            public Guid CustID { get => this.Get<Guid>("CustID"); set => this["CustID"] = value; }
            public Guid ProdID { get => this.Get<Guid>("ProdID"); set => this["ProdID"] = value; }
            /// <summary>
            /// UnitPrice is decimal, so Get&lt;decimal&gt; must be used; reading it as double would
            /// throw InvalidCastException on unboxing.
            /// </summary>
            public decimal UnitPrice { get => this.Get<decimal>("UnitPrice"); set => this["UnitPrice"] = value; }
        }

        /// <summary>客户分类（树：ParentCustTypeID 为空的是根）</summary>
        public partial class CustomerTypeDataTable : DataTable
        {
            /// <summary>
            /// A tree kept in one table: each row may point at another row's CustTypeID through
            /// ParentCustTypeID.
            /// </summary>
            public CustomerTypeDataTable() : base("CustomerType")
            {
                this.AddColumns(typeof(Guid), "CustTypeID");
                this.AddColumns(typeof(string), "CustTypeName");
                this.AddColumns(typeof(Guid), "ParentCustTypeID");
                // Only CustTypeID is unique; names may repeat under different parents.
                PrimaryKey = new[] { Columns["CustTypeID"] };
            }

            public CustomerTypeRow NewCustomerTypeRow() => (CustomerTypeRow)NewRow();
            public void AddCustomerTypeRow(CustomerTypeRow row) => Rows.Add(row);
            /// <summary>
            /// Returns null when the id is absent, which also happens when walking up from a root's
            /// missing parent.
            /// </summary>
            public CustomerTypeRow FindByCustTypeID(Guid custTypeID) => (CustomerTypeRow)Rows.Find(custTypeID);
            protected override DataTable CreateInstance() => new CustomerTypeDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CustomerTypeRow(builder);
            protected override Type GetRowType() => typeof(CustomerTypeRow);
        }

        /// <summary>CustomerType 的行</summary>
        public partial class CustomerTypeRow : DataRow
        {
            internal CustomerTypeRow(DataRowBuilder builder) : base(builder) { }

            public Guid CustTypeID { get => this.Get<Guid>("CustTypeID"); set => this["CustTypeID"] = value; }
            public string CustTypeName { get => this.Get<string>("CustTypeName"); set => this["CustTypeName"] = value; }
            /// <summary>
            /// On a root row ParentCustTypeID is DBNull, so this getter throws there; check
            /// IsNull("ParentCustTypeID") first.
            /// </summary>
            public Guid ParentCustTypeID { get => this.Get<Guid>("ParentCustTypeID"); set => this["ParentCustTypeID"] = value; }
        }

        /// <summary>送货单/退货单表头（DelType：0 送货，1 退货）</summary>
        public partial class DeliveryDataTable : DataTable
        {
            /// <summary>
            /// One table serves both delivery and return bills, told apart by DelType.
            /// </summary>
            public DeliveryDataTable() : base("Delivery")
            {
                this.AddColumns(typeof(Guid), "BillID");
                this.AddColumns(typeof(int), "AutoID");
                this.AddColumns(typeof(string), "BillNO", "BillStatus");
                // CustID, CarID and SalesManID are the join columns MergeSql's deliveryJoins use
                // to reach Customer, BaseInfo and Employee.
                this.AddColumns(typeof(Guid), "CustID", "CarID", "SalesManID");
                this.AddColumns(typeof(string), "AgreementNO", "Note");
                this.AddColumns(typeof(Guid),
                    "PaymentMethodID", "DeliveryMehtodID", "CancelEmpID", "BillMakerEmpID", "BillReturnEmpID", "ReceiveManEmpID");
                // All five dates allow DBNull, and each getter throws until its date is set.
                this.AddColumns(typeof(DateTime), "DeliveryDate", "MakeBillDate", "ReturnDate", "ReceiveDate", "CancelDate");
                this.AddColumns(typeof(decimal), "EntirePreferential", "EntireAmount", "RealAmount", "CostAmount");
                this.AddColumns(typeof(Guid), "UserID");
                this.AddColumns(typeof(bool), "IsPrinted", "IsReturned", "IsOver");
                // DelType has no default, so reading it on a new row throws until it is set.
                this.AddColumns(typeof(int), "DelType");
                // These custom columns reach joined tables as DeliveryCust*, because MergeSql
                // strips that prefix and reads them from d.
                this.AddColumns(typeof(string), "CustString1", "CustString2");
                this.AddColumns(typeof(double), "CustNumber1", "CustNumber2");
                this.AddColumns(typeof(bool), "CustBool1", "CustBool2");
                // The three flags cannot be null and default to false, so a new row can be read at
                // once and a save never sends NULL for them. Assigning DBNull to them is rejected.
                this.NotNull(false, "IsPrinted", "IsReturned", "IsOver");
                // Keyed on BillID, which is also the value FillByBillID and the detail join match
                // on.
                PrimaryKey = new[] { Columns["BillID"] };
            }

            protected override DataTable CreateInstance() => new DeliveryDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeliveryRow(builder);
            protected override Type GetRowType() => typeof(DeliveryRow);
        }

        /// <summary>Delivery 的行</summary>
        public partial class DeliveryRow : DataRow
        {
            internal DeliveryRow(DataRowBuilder builder) : base(builder) { }

            public Guid BillID { get => this.Get<Guid>("BillID"); set => this["BillID"] = value; }
            public int AutoID { get => this.Get<int>("AutoID"); set => this["AutoID"] = value; }
            public string BillNO { get => this.Get<string>("BillNO"); set => this["BillNO"] = value; }
            public string BillStatus { get => this.Get<string>("BillStatus"); set => this["BillStatus"] = value; }
            public Guid CustID { get => this.Get<Guid>("CustID"); set => this["CustID"] = value; }
            public Guid CarID { get => this.Get<Guid>("CarID"); set => this["CarID"] = value; }
            public Guid SalesManID { get => this.Get<Guid>("SalesManID"); set => this["SalesManID"] = value; }
            public string AgreementNO { get => this.Get<string>("AgreementNO"); set => this["AgreementNO"] = value; }
            public string Note { get => this.Get<string>("Note"); set => this["Note"] = value; }
            public Guid PaymentMethodID { get => this.Get<Guid>("PaymentMethodID"); set => this["PaymentMethodID"] = value; }
            public Guid DeliveryMehtodID { get => this.Get<Guid>("DeliveryMehtodID"); set => this["DeliveryMehtodID"] = value; }
            public Guid CancelEmpID { get => this.Get<Guid>("CancelEmpID"); set => this["CancelEmpID"] = value; }
            public Guid BillMakerEmpID { get => this.Get<Guid>("BillMakerEmpID"); set => this["BillMakerEmpID"] = value; }
            public Guid BillReturnEmpID { get => this.Get<Guid>("BillReturnEmpID"); set => this["BillReturnEmpID"] = value; }
            public Guid ReceiveManEmpID { get => this.Get<Guid>("ReceiveManEmpID"); set => this["ReceiveManEmpID"] = value; }
            public DateTime DeliveryDate { get => this.Get<DateTime>("DeliveryDate"); set => this["DeliveryDate"] = value; }
            public DateTime MakeBillDate { get => this.Get<DateTime>("MakeBillDate"); set => this["MakeBillDate"] = value; }
            public DateTime ReturnDate { get => this.Get<DateTime>("ReturnDate"); set => this["ReturnDate"] = value; }
            public DateTime ReceiveDate { get => this.Get<DateTime>("ReceiveDate"); set => this["ReceiveDate"] = value; }
            public DateTime CancelDate { get => this.Get<DateTime>("CancelDate"); set => this["CancelDate"] = value; }
            public decimal EntirePreferential { get => this.Get<decimal>("EntirePreferential"); set => this["EntirePreferential"] = value; }
            public decimal EntireAmount { get => this.Get<decimal>("EntireAmount"); set => this["EntireAmount"] = value; }
            public decimal RealAmount { get => this.Get<decimal>("RealAmount"); set => this["RealAmount"] = value; }
            public decimal CostAmount { get => this.Get<decimal>("CostAmount"); set => this["CostAmount"] = value; }
            public Guid UserID { get => this.Get<Guid>("UserID"); set => this["UserID"] = value; }
            /// <summary>
            /// These three getters never throw, because their columns cannot hold DBNull.
            /// </summary>
            public bool IsPrinted { get => this.Get<bool>("IsPrinted"); set => this["IsPrinted"] = value; }
            public bool IsReturned { get => this.Get<bool>("IsReturned"); set => this["IsReturned"] = value; }
            public bool IsOver { get => this.Get<bool>("IsOver"); set => this["IsOver"] = value; }
            public int DelType { get => this.Get<int>("DelType"); set => this["DelType"] = value; }
            public string CustString1 { get => this.Get<string>("CustString1"); set => this["CustString1"] = value; }
            public string CustString2 { get => this.Get<string>("CustString2"); set => this["CustString2"] = value; }
            public double CustNumber1 { get => this.Get<double>("CustNumber1"); set => this["CustNumber1"] = value; }
            public double CustNumber2 { get => this.Get<double>("CustNumber2"); set => this["CustNumber2"] = value; }
            public bool CustBool1 { get => this.Get<bool>("CustBool1"); set => this["CustBool1"] = value; }
            public bool CustBool2 { get => this.Get<bool>("CustBool2"); set => this["CustBool2"] = value; }

            /// <summary>
            /// The checks and the getters both read the current version, so on a deleted row they
            /// throw DeletedRowInaccessibleException.
            /// </summary>
            public bool IsBillStatusNull() => IsNull("BillStatus");
            public bool IsCustIDNull() => IsNull("CustID");
            public bool IsEntirePreferentialNull() => IsNull("EntirePreferential");
            public bool IsEntireAmountNull() => IsNull("EntireAmount");
            public bool IsRealAmountNull() => IsNull("RealAmount");
        }

        /// <summary>送货单明细</summary>
        public partial class DeliveryDetailDataTable : DataTable
        {
            /// <summary>
            /// Each line belongs to a bill through BillID and to a product through ProdID; these
            /// are the two join conditions of MergeSql's detail query.
            /// </summary>
            public DeliveryDetailDataTable() : base("DeliveryDetail")
            {
                this.AddColumns(typeof(Guid), "ItemID", "BillID", "ProdID");
                this.AddColumns(typeof(double), "Quantity", "Quantity2", "Weight", "Weight2", "Length", "Length2");
                this.AddColumns(typeof(decimal), "UnitPrice", "Amount", "Cost", "Discount");
                // Note is found here before d and p when MergeSql resolves names, so joined tables
                // show the line's note.
                this.AddColumns(typeof(string), "Note", "Note2", "Note3", "CustString1", "CustString2");
                this.AddColumns(typeof(double), "CustNumber1", "CustNumber2");
                this.AddColumns(typeof(bool), "CustBool1", "CustBool2");
                // Keyed by ItemID, so several lines of one bill may use the same ProdID.
                PrimaryKey = new[] { Columns["ItemID"] };
            }

            /// <summary>
            /// Count and the indexer give list-style access. The indexer casts, which works because
            /// NewRowFromBuilder makes DeliveryDetailRow, and an index outside 0..Count-1 throws
            /// IndexOutOfRangeException.
            /// </summary>
            public int Count => Rows.Count;
            public DeliveryDetailRow this[int index] => (DeliveryDetailRow)Rows[index];
            /// <summary>
            /// The new row is detached; it is counted and indexed only after AddDeliveryDetailRow.
            /// </summary>
            public DeliveryDetailRow NewDeliveryDetailRow() => (DeliveryDetailRow)NewRow();
            public void AddDeliveryDetailRow(DeliveryDetailRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new DeliveryDetailDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeliveryDetailRow(builder);
            protected override Type GetRowType() => typeof(DeliveryDetailRow);
        }

        /// <summary>DeliveryDetail 的行</summary>
        public partial class DeliveryDetailRow : DataRow
        {
            internal DeliveryDetailRow(DataRowBuilder builder) : base(builder) { }

            public Guid ItemID { get => this.Get<Guid>("ItemID"); set => this["ItemID"] = value; }
            /// <summary>
            /// Reading BillID throws on a line not yet tied to a bill, since the column starts as
            /// DBNull.
            /// </summary>
            public Guid BillID { get => this.Get<Guid>("BillID"); set => this["BillID"] = value; }
            public Guid ProdID { get => this.Get<Guid>("ProdID"); set => this["ProdID"] = value; }
            public double Quantity { get => this.Get<double>("Quantity"); set => this["Quantity"] = value; }
            public double Quantity2 { get => this.Get<double>("Quantity2"); set => this["Quantity2"] = value; }
            public double Weight { get => this.Get<double>("Weight"); set => this["Weight"] = value; }
            public double Weight2 { get => this.Get<double>("Weight2"); set => this["Weight2"] = value; }
            public double Length { get => this.Get<double>("Length"); set => this["Length"] = value; }
            public double Length2 { get => this.Get<double>("Length2"); set => this["Length2"] = value; }
            public decimal UnitPrice { get => this.Get<decimal>("UnitPrice"); set => this["UnitPrice"] = value; }
            public decimal Amount { get => this.Get<decimal>("Amount"); set => this["Amount"] = value; }
            public decimal Cost { get => this.Get<decimal>("Cost"); set => this["Cost"] = value; }
            public decimal Discount { get => this.Get<decimal>("Discount"); set => this["Discount"] = value; }
            public string Note { get => this.Get<string>("Note"); set => this["Note"] = value; }
            public string Note2 { get => this.Get<string>("Note2"); set => this["Note2"] = value; }
            public string Note3 { get => this.Get<string>("Note3"); set => this["Note3"] = value; }
            public string CustString1 { get => this.Get<string>("CustString1"); set => this["CustString1"] = value; }
            public string CustString2 { get => this.Get<string>("CustString2"); set => this["CustString2"] = value; }
            public double CustNumber1 { get => this.Get<double>("CustNumber1"); set => this["CustNumber1"] = value; }
            public double CustNumber2 { get => this.Get<double>("CustNumber2"); set => this["CustNumber2"] = value; }
            public bool CustBool1 { get => this.Get<bool>("CustBool1"); set => this["CustBool1"] = value; }
            public bool CustBool2 { get => this.Get<bool>("CustBool2"); set => this["CustBool2"] = value; }

            /// <summary>
            /// ProdID may be DBNull. Because the detail query uses LEFT JOIN, such a line still
            /// appears, with its product columns empty.
            /// </summary>
            public bool IsProdIDNull() => IsNull("ProdID");
            public bool IsQuantityNull() => IsNull("Quantity");
            public bool IsWeightNull() => IsNull("Weight");
            public bool IsUnitPriceNull() => IsNull("UnitPrice");
            public bool IsAmountNull() => IsNull("Amount");
            public bool IsCostNull() => IsNull("Cost");
            /// <summary>
            /// Clearing ProdID makes the next UPDATE send NULL for it, since parameters take the
            /// current value.
            /// </summary>
            public void SetProdIDNull() => this["ProdID"] = DBNull.Value;
            public void SetAmountNull() => this["Amount"] = DBNull.Value;
            public void SetCostNull() => this["Cost"] = DBNull.Value;
        }

        /// <summary>雇员</summary>
        public partial class EmployeeDataTable : DataTable
        {
            /// <summary>
            /// One table serves several roles: MergeSql joins it five times, as sm, ce, be, re and
            /// rm, each on a different Delivery id.
            /// </summary>
            public EmployeeDataTable() : base("Employee")
            {
                this.AddColumns(typeof(Guid), "EmpID");
                this.AddColumns(typeof(string), "EmpName");
                PrimaryKey = new[] { Columns["EmpID"] };
            }

            public EmployeeRow NewEmployeeRow() => (EmployeeRow)NewRow();
            /// <summary>
            /// Returns null for an unknown id, as for a bill whose CancelEmpID points at no loaded
            /// employee.
            /// </summary>
            public EmployeeRow FindByEmpID(Guid empID) => (EmployeeRow)Rows.Find(empID);
            protected override DataTable CreateInstance() => new EmployeeDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EmployeeRow(builder);
            protected override Type GetRowType() => typeof(EmployeeRow);
        }

        /// <summary>Employee 的行</summary>
        public partial class EmployeeRow : DataRow
        {
            internal EmployeeRow(DataRowBuilder builder) : base(builder) { }

            public Guid EmpID { get => this.Get<Guid>("EmpID"); set => this["EmpID"] = value; }
            public string EmpName { get => this.Get<string>("EmpName"); set => this["EmpName"] = value; }
        }

        /// <summary>产品（ProdUnit/ProdColor/ProdPack/ProdMaterials 指向 BaseInfo，SupplierID 指向供应商）</summary>
        public partial class ProductDataTable : DataTable
        {
            /// <summary>
            /// ProdUnit, ProdColor, ProdPack and ProdMaterials hold BaseInfo ids here. In
            /// MergeDelDetail the same names hold the joined text, so the types differ: Guid here,
            /// string there.
            /// </summary>
            public ProductDataTable() : base("Product")
            {
                this.AddColumns(typeof(Guid), "ProdID");
                this.AddColumns(typeof(string), "ProdNO", "ProdABC", "ProdName", "ProdSpec");
                this.AddColumns(typeof(Guid), "ProdUnit", "ProdColor", "ProdPack", "ProdMaterials");
                // ProdWeight is float, and Get<float> unboxes it exactly, so a getter's type must
                // match its column's type or the cast throws InvalidCastException.
                this.AddColumns(typeof(float), "ProdWeight");
                // CostPrice reaches joined tables as ProdCostPrice through MergeSql's named map.
                this.AddColumns(typeof(decimal), "RetailPrice", "CostPrice");
                this.AddColumns(typeof(string),
                    "Barcode", "CustField1", "CustField2", "CustField3", "CustField4", "CustField5", "CustField6", "Note", "ProdImgNO");
                // ProdTypeID leads to ProductType (pt), ProdWareHouseID to Warehouse (w) and
                // SupplierID to Customer (sup), each by LEFT JOIN.
                this.AddColumns(typeof(Guid), "ProdTypeID", "ProdWareHouseID", "SupplierID");
                this.AddColumns(typeof(string), "ProdPaymentExp", "Status");
                PrimaryKey = new[] { Columns["ProdID"] };
            }

            /// <summary>
            /// Count and the indexer work as in DeliveryDetail; the indexer casts each row to
            /// ProductRow.
            /// </summary>
            public int Count => Rows.Count;
            public ProductRow this[int index] => (ProductRow)Rows[index];
            public ProductRow NewProductRow() => (ProductRow)NewRow();
            public void AddProductRow(ProductRow row) => Rows.Add(row);
            /// <summary>
            /// Returns null when the product is not loaded, for example a ProdID from a detail line
            /// outside the filled set.
            /// </summary>
            public ProductRow FindByProdID(Guid prodID) => (ProductRow)Rows.Find(prodID);
            protected override DataTable CreateInstance() => new ProductDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ProductRow(builder);
            protected override Type GetRowType() => typeof(ProductRow);
        }

        /// <summary>Product 的行</summary>
        public partial class ProductRow : DataRow
        {
            internal ProductRow(DataRowBuilder builder) : base(builder) { }

            public Guid ProdID { get => this.Get<Guid>("ProdID"); set => this["ProdID"] = value; }
            public string ProdNO { get => this.Get<string>("ProdNO"); set => this["ProdNO"] = value; }
            public string ProdABC { get => this.Get<string>("ProdABC"); set => this["ProdABC"] = value; }
            public string ProdName { get => this.Get<string>("ProdName"); set => this["ProdName"] = value; }
            public string ProdSpec { get => this.Get<string>("ProdSpec"); set => this["ProdSpec"] = value; }
            public Guid ProdUnit { get => this.Get<Guid>("ProdUnit"); set => this["ProdUnit"] = value; }
            public Guid ProdColor { get => this.Get<Guid>("ProdColor"); set => this["ProdColor"] = value; }
            public Guid ProdPack { get => this.Get<Guid>("ProdPack"); set => this["ProdPack"] = value; }
            public Guid ProdMaterials { get => this.Get<Guid>("ProdMaterials"); set => this["ProdMaterials"] = value; }
            public float ProdWeight { get => this.Get<float>("ProdWeight"); set => this["ProdWeight"] = value; }
            public decimal RetailPrice { get => this.Get<decimal>("RetailPrice"); set => this["RetailPrice"] = value; }
            public decimal CostPrice { get => this.Get<decimal>("CostPrice"); set => this["CostPrice"] = value; }
            public string Barcode { get => this.Get<string>("Barcode"); set => this["Barcode"] = value; }
            public string CustField1 { get => this.Get<string>("CustField1"); set => this["CustField1"] = value; }
            public string CustField2 { get => this.Get<string>("CustField2"); set => this["CustField2"] = value; }
            public string CustField3 { get => this.Get<string>("CustField3"); set => this["CustField3"] = value; }
            public string CustField4 { get => this.Get<string>("CustField4"); set => this["CustField4"] = value; }
            public string CustField5 { get => this.Get<string>("CustField5"); set => this["CustField5"] = value; }
            public string CustField6 { get => this.Get<string>("CustField6"); set => this["CustField6"] = value; }
            public string Note { get => this.Get<string>("Note"); set => this["Note"] = value; }
            public string ProdImgNO { get => this.Get<string>("ProdImgNO"); set => this["ProdImgNO"] = value; }
            public Guid ProdTypeID { get => this.Get<Guid>("ProdTypeID"); set => this["ProdTypeID"] = value; }
            public Guid ProdWareHouseID { get => this.Get<Guid>("ProdWareHouseID"); set => this["ProdWareHouseID"] = value; }
            public Guid SupplierID { get => this.Get<Guid>("SupplierID"); set => this["SupplierID"] = value; }
            public string ProdPaymentExp { get => this.Get<string>("ProdPaymentExp"); set => this["ProdPaymentExp"] = value; }
            public string Status { get => this.Get<string>("Status"); set => this["Status"] = value; }

            /// <summary>
            /// With this many optional columns, check the matching Is*Null before reading.
            /// ProdWeight's getter, for instance, throws rather than return 0.
            /// </summary>
            public bool IsProdNONull() => IsNull("ProdNO");
            public bool IsProdABCNull() => IsNull("ProdABC");
            public bool IsProdNameNull() => IsNull("ProdName");
            public bool IsProdSpecNull() => IsNull("ProdSpec");
            public bool IsProdUnitNull() => IsNull("ProdUnit");
            public bool IsProdColorNull() => IsNull("ProdColor");
            public bool IsProdPackNull() => IsNull("ProdPack");
            public bool IsProdMaterialsNull() => IsNull("ProdMaterials");
            public bool IsProdWeightNull() => IsNull("ProdWeight");
            public bool IsRetailPriceNull() => IsNull("RetailPrice");
            public bool IsCostPriceNull() => IsNull("CostPrice");
            public bool IsBarcodeNull() => IsNull("Barcode");
            public bool IsCustField1Null() => IsNull("CustField1");
            public bool IsCustField2Null() => IsNull("CustField2");
            public bool IsCustField3Null() => IsNull("CustField3");
            public bool IsCustField4Null() => IsNull("CustField4");
            public bool IsCustField5Null() => IsNull("CustField5");
            public bool IsCustField6Null() => IsNull("CustField6");
            public bool IsSupplierIDNull() => IsNull("SupplierID");
            /// <summary>
            /// Set*Null writes DBNull, and the adapter's UPDATE sends NULL for it, since its
            /// parameters take the current value.
            /// </summary>
            public void SetProdSpecNull() => this["ProdSpec"] = DBNull.Value;
            public void SetProdUnitNull() => this["ProdUnit"] = DBNull.Value;
            public void SetProdColorNull() => this["ProdColor"] = DBNull.Value;
            public void SetProdPackNull() => this["ProdPack"] = DBNull.Value;
            public void SetProdMaterialsNull() => this["ProdMaterials"] = DBNull.Value;
            public void SetProdWeightNull() => this["ProdWeight"] = DBNull.Value;
            public void SetRetailPriceNull() => this["RetailPrice"] = DBNull.Value;
            public void SetCostPriceNull() => this["CostPrice"] = DBNull.Value;
            public void SetBarcodeNull() => this["Barcode"] = DBNull.Value;
            public void SetCustField1Null() => this["CustField1"] = DBNull.Value;
            public void SetCustField2Null() => this["CustField2"] = DBNull.Value;
            public void SetCustField3Null() => this["CustField3"] = DBNull.Value;
            public void SetCustField4Null() => this["CustField4"] = DBNull.Value;
            public void SetCustField5Null() => this["CustField5"] = DBNull.Value;
            public void SetCustField6Null() => this["CustField6"] = DBNull.Value;
            public void SetNoteNull() => this["Note"] = DBNull.Value;
            public void SetProdImgNONull() => this["ProdImgNO"] = DBNull.Value;
            /// <summary>
            /// After clearing ProdTypeID, the pt join finds no match, and ProdType in joined tables
            /// comes back empty.
            /// </summary>
            public void SetProdTypeIDNull() => this["ProdTypeID"] = DBNull.Value;
            public void SetProdWareHouseIDNull() => this["ProdWareHouseID"] = DBNull.Value;
            public void SetSupplierIDNull() => this["SupplierID"] = DBNull.Value;
        }

        /// <summary>产品分类（树）</summary>
        public partial class ProductTypeDataTable : DataTable
        {
            /// <summary>
            /// The rows form a tree, and CataName is what MergeSql shows as ProdType through alias
            /// pt.
            /// </summary>
            public ProductTypeDataTable() : base("ProductType")
            {
                this.AddColumns(typeof(Guid), "CataID");
                this.AddColumns(typeof(string), "CataName");
                this.AddColumns(typeof(Guid), "ParentCataID");
                // Keyed by CataID; the pt join matches Product's ProdTypeID against this column.
                PrimaryKey = new[] { Columns["CataID"] };
            }

            /// <summary>
            /// Count reads Rows.Count, so it includes rows marked Deleted that have not yet been
            /// accepted.
            /// </summary>
            public int Count => Rows.Count;
            /// <summary>
            /// Returns null for an unknown CataID.
            /// </summary>
            public ProductTypeRow FindByCataID(Guid cataID) => (ProductTypeRow)Rows.Find(cataID);
            protected override DataTable CreateInstance() => new ProductTypeDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ProductTypeRow(builder);
            protected override Type GetRowType() => typeof(ProductTypeRow);
        }

        /// <summary>ProductType 的行</summary>
        public partial class ProductTypeRow : DataRow
        {
            internal ProductTypeRow(DataRowBuilder builder) : base(builder) { }

            public Guid CataID { get => this.Get<Guid>("CataID"); set => this["CataID"] = value; }
            public string CataName { get => this.Get<string>("CataName"); set => this["CataName"] = value; }
            public Guid ParentCataID { get => this.Get<Guid>("ParentCataID"); set => this["ParentCataID"] = value; }
        }

        /// <summary>仓库</summary>
        public partial class WarehouseDataTable : DataTable
        {
            /// <summary>
            /// WareName is shown as ProdWareHouse in joined tables through alias w.
            /// </summary>
            public WarehouseDataTable() : base("Warehouse")
            {
                this.AddColumns(typeof(Guid), "WareID");
                this.AddColumns(typeof(string), "WareName");
                PrimaryKey = new[] { Columns["WareID"] };
            }

            protected override DataTable CreateInstance() => new WarehouseDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new WarehouseRow(builder);
            protected override Type GetRowType() => typeof(WarehouseRow);
        }

        /// <summary>Warehouse 的行</summary>
        public partial class WarehouseRow : DataRow
        {
            internal WarehouseRow(DataRowBuilder builder) : base(builder) { }

            public Guid WareID { get => this.Get<Guid>("WareID"); set => this["WareID"] = value; }
            public string WareName { get => this.Get<string>("WareName"); set => this["WareName"] = value; }
        }

        /// <summary>产品简表（只读：Product 连 BaseInfo 取单位名称）</summary>
        public partial class SimpleProductDataTable : DataTable
        {
            /// <summary>
            /// No primary key is set, so Rows.Find throws MissingPrimaryKeyException, and filling
            /// the same table again appends rows rather than merging them.
            /// </summary>
            public SimpleProductDataTable() : base("SimpleProduct")
            {
                this.AddColumns(typeof(Guid), "ProdID");
                // SimpleProdUnit holds the unit text, not an id. MergeSql maps it to
                // un.[BaseContent], and the other columns resolve to p by name.
                this.AddColumns(typeof(string), "ProdNO", "ProdABC", "ProdName", "SimpleProdUnit", "ProdSpec", "Barcode");
            }

            /// <summary>
            /// Although the table is filled from a query, NewRow still works and returns a typed
            /// SimpleProductRow.
            /// </summary>
            public SimpleProductRow NewSimpleProductRow() => (SimpleProductRow)NewRow();
            protected override DataTable CreateInstance() => new SimpleProductDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SimpleProductRow(builder);
            protected override Type GetRowType() => typeof(SimpleProductRow);
        }

        /// <summary>SimpleProduct 的行</summary>
        public partial class SimpleProductRow : DataRow
        {
            internal SimpleProductRow(DataRowBuilder builder) : base(builder) { }

            public Guid ProdID { get => this.Get<Guid>("ProdID"); set => this["ProdID"] = value; }
            public string ProdNO { get => this.Get<string>("ProdNO"); set => this["ProdNO"] = value; }
            public string ProdABC { get => this.Get<string>("ProdABC"); set => this["ProdABC"] = value; }
            public string ProdName { get => this.Get<string>("ProdName"); set => this["ProdName"] = value; }
            /// <summary>
            /// Throws for a product with no unit, because the LEFT JOIN returns NULL for
            /// un.[BaseContent].
            /// </summary>
            public string SimpleProdUnit { get => this.Get<string>("SimpleProdUnit"); set => this["SimpleProdUnit"] = value; }
            public string ProdSpec { get => this.Get<string>("ProdSpec"); set => this["ProdSpec"] = value; }
            public string Barcode { get => this.Get<string>("Barcode"); set => this["Barcode"] = value; }
        }

        /// <summary>对账明细（只读：DeliveryDetail 连 Delivery、Customer、Product、BaseInfo、Employee）</summary>
        public partial class MergeDelDetailDataTable : DataTable
        {
            /// <summary>
            /// Like SimpleProduct this table has no primary key, so refilling appends rather than
            /// merges and Rows.Find is unavailable.
            /// </summary>
            public MergeDelDetailDataTable() : base("MergeDelDetail")
            {
                // MergeSql.Select resolves each column here: names in its named map take the
                // joined text, and the rest are searched in dd, d, p and c, in that order. ItemID,
                // BillID and ProdID come from dd.
                this.AddColumns(typeof(Guid), "ItemID", "BillID", "ProdID");
                // DeliveryDetail has no AutoID, so this resolves to d.[AutoID], the bill's number.
                this.AddColumns(typeof(int), "AutoID");
                // CustName resolves to c, and BillNO to d.
                this.AddColumns(typeof(string), "CustName", "BillNO");
                this.AddColumns(typeof(DateTime), "DeliveryDate");
                // BillStatus and AgreementNO come from d, while CarNO and SalesMan come from the
                // named map as car.[BaseContent] and sm.[EmpName].
                this.AddColumns(typeof(string), "BillStatus", "CarNO", "SalesMan", "AgreementNO");
                // DelType and IsOver resolve to d, so every line of a bill carries that bill's
                // values.
                this.AddColumns(typeof(int), "DelType");
                this.AddColumns(typeof(bool), "IsOver");
                // ProdName and ProdSpec come from p. ProdUnit, ProdPack, ProdColor and
                // ProdMaterials map to joined BaseContent text, which is why they are strings
                // here.
                this.AddColumns(typeof(string), "ProdName", "ProdUnit", "ProdPack", "ProdColor", "ProdMaterials", "ProdSpec");
                // Quantity through Length2 exist on dd, which is searched first, so they are the
                // line's own values.
                this.AddColumns(typeof(double), "Quantity", "Quantity2", "Weight", "Weight2", "Length", "Length2");
                // UnitPrice and Amount also come from dd, not from the product's prices.
                this.AddColumns(typeof(decimal), "UnitPrice", "Amount");
                // Note comes from dd, since dd is searched before d and p. CustField1 to
                // CustField6 are found on p, which is searched before c, so they are the product's
                // fields.
                this.AddColumns(typeof(string),
                    "Note", "CustField1", "CustField2", "CustField3", "CustField4", "CustField5", "CustField6", "DeliveryCustString1",
                    "DeliveryCustString2");
                // The Delivery prefix sends these to d with the prefix stripped, e.g.
                // DeliveryCustNumber1 reads d.[CustNumber1].
                this.AddColumns(typeof(double), "DeliveryCustNumber1", "DeliveryCustNumber2");
                this.AddColumns(typeof(bool), "DeliveryCustBool1", "DeliveryCustBool2");
                // The Detail prefix sends these to dd, e.g. DetailCustString1 reads
                // dd.[CustString1].
                this.AddColumns(typeof(string), "DetailCustString1", "DetailCustString2");
                this.AddColumns(typeof(double), "DetailCustNumber1", "DetailCustNumber2");
                this.AddColumns(typeof(bool), "DetailCustBool1", "DetailCustBool2");
            }

            protected override DataTable CreateInstance() => new MergeDelDetailDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MergeDelDetailRow(builder);
            protected override Type GetRowType() => typeof(MergeDelDetailRow);
        }

        /// <summary>MergeDelDetail 的行</summary>
        public partial class MergeDelDetailRow : DataRow
        {
            internal MergeDelDetailRow(DataRowBuilder builder) : base(builder) { }

            public Guid ItemID { get => this.Get<Guid>("ItemID"); set => this["ItemID"] = value; }
            public Guid BillID { get => this.Get<Guid>("BillID"); set => this["BillID"] = value; }
            public Guid ProdID { get => this.Get<Guid>("ProdID"); set => this["ProdID"] = value; }
            public int AutoID { get => this.Get<int>("AutoID"); set => this["AutoID"] = value; }
            public string CustName { get => this.Get<string>("CustName"); set => this["CustName"] = value; }
            public string BillNO { get => this.Get<string>("BillNO"); set => this["BillNO"] = value; }
            public DateTime DeliveryDate { get => this.Get<DateTime>("DeliveryDate"); set => this["DeliveryDate"] = value; }
            public string BillStatus { get => this.Get<string>("BillStatus"); set => this["BillStatus"] = value; }
            /// <summary>
            /// Joined columns arrive as DBNull when the join finds no partner, for example CarNO on
            /// a bill without a CarID, and their getters then throw.
            /// </summary>
            public string CarNO { get => this.Get<string>("CarNO"); set => this["CarNO"] = value; }
            public string SalesMan { get => this.Get<string>("SalesMan"); set => this["SalesMan"] = value; }
            public string AgreementNO { get => this.Get<string>("AgreementNO"); set => this["AgreementNO"] = value; }
            public int DelType { get => this.Get<int>("DelType"); set => this["DelType"] = value; }
            /// <summary>
            /// Unlike Delivery.IsOver, this column allows DBNull, so it is read-safe only when the
            /// query returns a value.
            /// </summary>
            public bool IsOver { get => this.Get<bool>("IsOver"); set => this["IsOver"] = value; }
            public string ProdName { get => this.Get<string>("ProdName"); set => this["ProdName"] = value; }
            public string ProdUnit { get => this.Get<string>("ProdUnit"); set => this["ProdUnit"] = value; }
            public string ProdPack { get => this.Get<string>("ProdPack"); set => this["ProdPack"] = value; }
            public string ProdColor { get => this.Get<string>("ProdColor"); set => this["ProdColor"] = value; }
            public string ProdMaterials { get => this.Get<string>("ProdMaterials"); set => this["ProdMaterials"] = value; }
            public string ProdSpec { get => this.Get<string>("ProdSpec"); set => this["ProdSpec"] = value; }
            public double Quantity { get => this.Get<double>("Quantity"); set => this["Quantity"] = value; }
            public double Quantity2 { get => this.Get<double>("Quantity2"); set => this["Quantity2"] = value; }
            public double Weight { get => this.Get<double>("Weight"); set => this["Weight"] = value; }
            public double Weight2 { get => this.Get<double>("Weight2"); set => this["Weight2"] = value; }
            public double Length { get => this.Get<double>("Length"); set => this["Length"] = value; }
            public double Length2 { get => this.Get<double>("Length2"); set => this["Length2"] = value; }
            public decimal UnitPrice { get => this.Get<decimal>("UnitPrice"); set => this["UnitPrice"] = value; }
            public decimal Amount { get => this.Get<decimal>("Amount"); set => this["Amount"] = value; }
            public string Note { get => this.Get<string>("Note"); set => this["Note"] = value; }
            public string CustField1 { get => this.Get<string>("CustField1"); set => this["CustField1"] = value; }
            public string CustField2 { get => this.Get<string>("CustField2"); set => this["CustField2"] = value; }
            public string CustField3 { get => this.Get<string>("CustField3"); set => this["CustField3"] = value; }
            public string CustField4 { get => this.Get<string>("CustField4"); set => this["CustField4"] = value; }
            public string CustField5 { get => this.Get<string>("CustField5"); set => this["CustField5"] = value; }
            public string CustField6 { get => this.Get<string>("CustField6"); set => this["CustField6"] = value; }
            public string DeliveryCustString1 { get => this.Get<string>("DeliveryCustString1"); set => this["DeliveryCustString1"] = value; }
            public string DeliveryCustString2 { get => this.Get<string>("DeliveryCustString2"); set => this["DeliveryCustString2"] = value; }
            public double DeliveryCustNumber1 { get => this.Get<double>("DeliveryCustNumber1"); set => this["DeliveryCustNumber1"] = value; }
            public double DeliveryCustNumber2 { get => this.Get<double>("DeliveryCustNumber2"); set => this["DeliveryCustNumber2"] = value; }
            public bool DeliveryCustBool1 { get => this.Get<bool>("DeliveryCustBool1"); set => this["DeliveryCustBool1"] = value; }
            public bool DeliveryCustBool2 { get => this.Get<bool>("DeliveryCustBool2"); set => this["DeliveryCustBool2"] = value; }
            public string DetailCustString1 { get => this.Get<string>("DetailCustString1"); set => this["DetailCustString1"] = value; }
            public string DetailCustString2 { get => this.Get<string>("DetailCustString2"); set => this["DetailCustString2"] = value; }
            public double DetailCustNumber1 { get => this.Get<double>("DetailCustNumber1"); set => this["DetailCustNumber1"] = value; }
            public double DetailCustNumber2 { get => this.Get<double>("DetailCustNumber2"); set => this["DetailCustNumber2"] = value; }
            public bool DetailCustBool1 { get => this.Get<bool>("DetailCustBool1"); set => this["DetailCustBool1"] = value; }
            public bool DetailCustBool2 { get => this.Get<bool>("DetailCustBool2"); set => this["DetailCustBool2"] = value; }
        }

        /// <summary>用户</summary>
        public partial class UserInfoDataTable : DataTable
        {
            /// <summary>
            /// A table of login users, with an EmpID column for each.
            /// </summary>
            public UserInfoDataTable() : base("UserInfo")
            {
                this.AddColumns(typeof(Guid), "UserID");
                this.AddColumns(typeof(string), "UserName", "Password");
                this.AddColumns(typeof(Guid), "EmpID");
                // Only UserID is unique in this table.
                PrimaryKey = new[] { Columns["UserID"] };
            }

            protected override DataTable CreateInstance() => new UserInfoDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserInfoRow(builder);
            protected override Type GetRowType() => typeof(UserInfoRow);
        }

        /// <summary>UserInfo 的行</summary>
        public partial class UserInfoRow : DataRow
        {
            internal UserInfoRow(DataRowBuilder builder) : base(builder) { }

            public Guid UserID { get => this.Get<Guid>("UserID"); set => this["UserID"] = value; }
            public string UserName { get => this.Get<string>("UserName"); set => this["UserName"] = value; }
            public string Password { get => this.Get<string>("Password"); set => this["Password"] = value; }
            /// <summary>
            /// Reading EmpID throws for a user saved without one, since the column allows DBNull.
            /// </summary>
            public Guid EmpID { get => this.Get<Guid>("EmpID"); set => this["EmpID"] = value; }
        }

        /// <summary>我方企业信息</summary>
        public partial class MyInfoDataTable : DataTable
        {
            /// <summary>
            /// Keyed by an int ID rather than a Guid like the other tables, so FillByBillID-style
            /// filters do not apply here.
            /// </summary>
            public MyInfoDataTable() : base("MyInfo")
            {
                this.AddColumns(typeof(int), "ID");
                this.AddColumns(typeof(string),
                    "CompanyName", "AbbreviateName", "EnglishName", "Address", "WebSite", "Phone", "Fax", "Email");
                // The single byte[] column; a DBNull logo makes the getter throw, so check
                // IsNull("LogoImage") first.
                this.AddColumns(typeof(byte[]), "LogoImage");
                this.AddColumns(typeof(string), "OpenBank", "BankAccount", "TaxNo", "QQ", "PostCode", "MainProducts", "LinkMan");
                // The key makes the adapter's UPDATE locate the row by its original ID.
                PrimaryKey = new[] { Columns["ID"] };
            }

            protected override DataTable CreateInstance() => new MyInfoDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MyInfoRow(builder);
            protected override Type GetRowType() => typeof(MyInfoRow);
        }

        /// <summary>MyInfo 的行</summary>
        public partial class MyInfoRow : DataRow
        {
            internal MyInfoRow(DataRowBuilder builder) : base(builder) { }

            public int ID { get => this.Get<int>("ID"); set => this["ID"] = value; }
            public string CompanyName { get => this.Get<string>("CompanyName"); set => this["CompanyName"] = value; }
            public string AbbreviateName { get => this.Get<string>("AbbreviateName"); set => this["AbbreviateName"] = value; }
            public string EnglishName { get => this.Get<string>("EnglishName"); set => this["EnglishName"] = value; }
            public string Address { get => this.Get<string>("Address"); set => this["Address"] = value; }
            public string WebSite { get => this.Get<string>("WebSite"); set => this["WebSite"] = value; }
            public string Phone { get => this.Get<string>("Phone"); set => this["Phone"] = value; }
            public string Fax { get => this.Get<string>("Fax"); set => this["Fax"] = value; }
            public string Email { get => this.Get<string>("Email"); set => this["Email"] = value; }
            /// <summary>
            /// Get&lt;byte[]&gt; casts the stored object, so a column loaded with another binary
            /// type would throw InvalidCastException.
            /// </summary>
            public byte[] LogoImage { get => this.Get<byte[]>("LogoImage"); set => this["LogoImage"] = value; }
            public string OpenBank { get => this.Get<string>("OpenBank"); set => this["OpenBank"] = value; }
            public string BankAccount { get => this.Get<string>("BankAccount"); set => this["BankAccount"] = value; }
            public string TaxNo { get => this.Get<string>("TaxNo"); set => this["TaxNo"] = value; }
            public string QQ { get => this.Get<string>("QQ"); set => this["QQ"] = value; }
            public string PostCode { get => this.Get<string>("PostCode"); set => this["PostCode"] = value; }
            public string MainProducts { get => this.Get<string>("MainProducts"); set => this["MainProducts"] = value; }
            public string LinkMan { get => this.Get<string>("LinkMan"); set => this["LinkMan"] = value; }
        }
    }

    /// <summary>
    /// DataCollect、SysConfig 与 DelReport 共用：按顺序加列、按生成代码的方式读强类型值。
    /// </summary>
    internal static class TypedData
    {
        /// <summary>按给出的顺序添加同一类型的若干列（允许为空）</summary>
        internal static void AddColumns(this DataTable table, Type type, params string[] names)
        {
            // Columns.Add(name, type) leaves AllowDBNull true, so every column starts nullable. A
            // repeated name throws DuplicateNameException, and the call order sets column order,
            // which SelectFrom and MergeSql follow.
            foreach (string name in names) table.Columns.Add(name, type);
        }

        /// <summary>把若干列设为不可空并给出默认值</summary>
        internal static void NotNull(this DataTable table, object defaultValue, params string[] names)
        {
            foreach (string name in names)
            {
                // This must run while the table has no rows, as the constructors do, because
                // setting AllowDBNull to false throws if an existing row holds DBNull.
                table.Columns[name].AllowDBNull = false;
                // NewRow fills in this default, so new rows satisfy the constraint without the
                // caller setting the column.
                table.Columns[name].DefaultValue = defaultValue;
            }
        }

        /// <summary>读列值；为 DBNull 时像生成代码一样抛出 StrongTypingException</summary>
        internal static T Get<T>(this DataRow row, string column)
        {
            // row[column] throws ArgumentException for an unknown column name, so a misspelled
            // property surfaces on its first read.
            object value = row[column];
            // A reference comparison is enough here, since DBNull.Value is the single DBNull
            // instance.
            if (value == DBNull.Value)
                throw new StrongTypingException("表“" + row.Table.TableName + "”中列“" + column + "”的值为 DBNull。", new InvalidCastException());
            // Unboxing needs the exact stored type: an int column read as Get<long> throws
            // InvalidCastException.
            return (T)value;
        }
    }
}
