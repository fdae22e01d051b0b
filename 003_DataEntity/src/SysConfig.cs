// SysConfig（系统设置数据库的强类型数据集）的各表与行类。
using System;
using System.Data;

namespace DataEntity
{
    /// <summary>系统设置数据库的强类型数据集（设置、开单设置、统计报表配置、操作员与权限）</summary>
    public partial class SysConfig : DataSet
    {
        /// <summary>
        /// Builds the empty schema only. Each typed table's own constructor names the table and
        /// defines its columns and key, and all nine are registered here so the accessors below can
        /// find them. No rows are created, so every table starts empty until data is loaded or
        /// added by callers.
        /// </summary>
        public SysConfig()
        {
            // DataSet uses this name as the root element when data or schema is written to or read
            // from XML, so changing it changes that format.
            DataSetName = "SysConfig";
            // Each table's name comes from the string its constructor passes to the DataTable
            // base, and the accessors below look tables up by those same strings. Registering two
            // tables under one name would throw DuplicateNameException here.
            Tables.AddRange(new DataTable[] {
                new SystemConfigDataTable(),
                new DeliveryConfigDataTable(),
                new SummarySqlDataTable(),
                new SummaryFieldsDataTable(),
                new MergeFieldsDataTable(),
                new UsersDataTable(),
                new UserRightDataTable(),
                new CaptionDataTable(),
                new AuthDataTable() });
        }

        /// <summary>
        /// The table is looked up by name and cast on every call rather than cached. If the table
        /// were removed, the lookup gives null and so does this property. If a plain DataTable took
        /// its place under the same name, the cast would throw InvalidCastException.
        /// </summary>
        public SystemConfigDataTable SystemConfig => (SystemConfigDataTable)Tables["SystemConfig"];
        public DeliveryConfigDataTable DeliveryConfig => (DeliveryConfigDataTable)Tables["DeliveryConfig"];
        /// <summary>
        /// SummarySql, SummaryFields and MergeFields all carry SummaryTitle and SummaryType. One
        /// report's query row and its field rows therefore belong together only through equal
        /// values in those two columns.
        /// </summary>
        public SummarySqlDataTable SummarySql => (SummarySqlDataTable)Tables["SummarySql"];
        public SummaryFieldsDataTable SummaryFields => (SummaryFieldsDataTable)Tables["SummaryFields"];
        public MergeFieldsDataTable MergeFields => (MergeFieldsDataTable)Tables["MergeFields"];
        /// <summary>
        /// UserRight rows are tied to a Users row only by an equal UserID value, so removing a user
        /// here leaves that user's UserRight rows in place.
        /// </summary>
        public UsersDataTable Users => (UsersDataTable)Tables["Users"];
        public UserRightDataTable UserRight => (UserRightDataTable)Tables["UserRight"];
        public CaptionDataTable Caption => (CaptionDataTable)Tables["Caption"];
        public AuthDataTable Auth => (AuthDataTable)Tables["Auth"];

        /// <summary>系统设置（一行）</summary>
        public partial class SystemConfigDataTable : DataTable
        {
            /// <summary>
            /// Columns are declared in groups by type: each AddColumns call pairs one type with the
            /// names listed after it. A new column goes into the call for its type, and its string
            /// must be spelled exactly as its row property spells it.
            /// </summary>
            public SystemConfigDataTable() : base("SystemConfig")
            {
                this.AddColumns(typeof(int), "ID");
                this.AddColumns(typeof(string),
                    "MoneyFormat", "QuantityFormat", "UnitPriceFormat", "DateFormat", "AllWeightFormat", "AllLengthFormat",
                    "UnitWeightFormat", "AutoBackDBPath");
                this.AddColumns(typeof(bool), "MustFillBold", "MustFillItalic", "MustFillUnderline");
                // Setting the key makes ID unique and non-null, so adding a second row with an
                // existing ID throws ConstraintException. This line must stay after the columns
                // are added, because Columns["ID"] does not exist before then.
                PrimaryKey = new[] { Columns["ID"] };
            }

            /// <summary>
            /// DataTable calls this when the table is cloned or copied. The copy is therefore again
            /// a SystemConfigDataTable, with the columns and key rebuilt by the constructor, and
            /// not a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() => new SystemConfigDataTable();
            /// <summary>
            /// NewRow goes through this override, so every row of this table is a SystemConfigRow
            /// and casting any Rows[i] to that type succeeds. Rows must be made with NewRow and
            /// then added; the row constructor is internal and needs the table's builder.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SystemConfigRow(builder);
            /// <summary>
            /// DataTable uses this type when it creates arrays of rows for this table, so it must
            /// name the same class that NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType() => typeof(SystemConfigRow);
        }

        /// <summary>SystemConfig 的行</summary>
        public partial class SystemConfigRow : DataRow
        {
            /// <summary>
            /// Only the table's NewRowFromBuilder calls this; the builder binds the new row to its
            /// table and that table's columns.
            /// </summary>
            internal SystemConfigRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each property reads through Get&lt;T&gt; using the column name and writes through
            /// the DataRow indexer, which converts the value to the column's type or rejects it.
            /// The string must match a column created in the table constructor, or the indexer
            /// throws ArgumentException when the property is used.
            /// </summary>
            public int ID { get => this.Get<int>("ID"); set => this["ID"] = value; }
            public string MoneyFormat { get => this.Get<string>("MoneyFormat"); set => this["MoneyFormat"] = value; }
            public string QuantityFormat { get => this.Get<string>("QuantityFormat"); set => this["QuantityFormat"] = value; }
            public string UnitPriceFormat { get => this.Get<string>("UnitPriceFormat"); set => this["UnitPriceFormat"] = value; }
            public string DateFormat { get => this.Get<string>("DateFormat"); set => this["DateFormat"] = value; }
            public string AllWeightFormat { get => this.Get<string>("AllWeightFormat"); set => this["AllWeightFormat"] = value; }
            public string AllLengthFormat { get => this.Get<string>("AllLengthFormat"); set => this["AllLengthFormat"] = value; }
            public string UnitWeightFormat { get => this.Get<string>("UnitWeightFormat"); set => this["UnitWeightFormat"] = value; }
            public string AutoBackDBPath { get => this.Get<string>("AutoBackDBPath"); set => this["AutoBackDBPath"] = value; }
            public bool MustFillBold { get => this.Get<bool>("MustFillBold"); set => this["MustFillBold"] = value; }
            public bool MustFillItalic { get => this.Get<bool>("MustFillItalic"); set => this["MustFillItalic"] = value; }
            public bool MustFillUnderline { get => this.Get<bool>("MustFillUnderline"); set => this["MustFillUnderline"] = value; }

            /// <summary>
            /// Typed null tests exist only for these four columns. For any other column that may
            /// hold DBNull, callers test with IsNull and the column name before reading the typed
            /// property.
            /// </summary>
            public bool IsAutoBackDBPathNull() => IsNull("AutoBackDBPath");
            public bool IsMustFillBoldNull() => IsNull("MustFillBold");
            public bool IsMustFillItalicNull() => IsNull("MustFillItalic");
            public bool IsMustFillUnderlineNull() => IsNull("MustFillUnderline");
        }

        /// <summary>开单设置（一行）</summary>
        public partial class DeliveryConfigDataTable : DataTable
        {
            /// <summary>
            /// Declares the single-row bill-entry settings. The row holds Guid references, int
            /// settings, expression and print strings, and two large groups of bool flags. The
            /// table is keyed by ID like SystemConfig, but it also offers Count and an indexer.
            /// </summary>
            public DeliveryConfigDataTable() : base("DeliveryConfig")
            {
                this.AddColumns(typeof(int), "ID");
                // These four Guid columns and DefaultProd are declared in separate calls with a
                // string column between them. Columns of one type are therefore not all in one
                // group, and a new Guid column can join either call.
                this.AddColumns(typeof(Guid), "DefaultCarID", "DefaultSalesManID", "DefaultPaymentMethodID", "DefaultDelMethodID");
                this.AddColumns(typeof(string), "DefaultAugreenmentNO");
                this.AddColumns(typeof(Guid), "DefaultProd");
                // These, and the int columns declared two calls later, are plain integers. What
                // each number selects is not defined by this table, so any value that fits an int
                // is accepted.
                this.AddColumns(typeof(int), "MaxProdLine", "DefaultAddDay", "DefaultListDayNum", "UnitPriceFrom", "SalesManFrom");
                // The expression columns are stored as ordinary strings; this table neither parses
                // nor checks them.
                this.AddColumns(typeof(string), "WeightExpression", "MoneyExpression", "CostExpression");
                this.AddColumns(typeof(int), "ProdFrom", "SaveActive", "OpenActive", "DefaultCursor", "CostFrom", "CarFrom");
                // Every name here is a column key. Spellings such as DispalyAmount must stay
                // identical in the matching property below, or reading or writing that flag fails
                // with ArgumentException.
                this.AddColumns(typeof(bool),
                    "DisplayProdName", "DisplayProdABC", "DisplayProdSpec", "DisplayProdUnit", "DisplayUnitPrice", "DisplayQuantity",
                    "DispalyAmount", "DisplayDiscount", "DisplayCarNO", "DisplaySalesMan", "DisplayPaymentMethod", "DisplayDelMethod",
                    "DisplayDelNote", "DisplayUnitCost", "DisplayUnitWeight", "DisplayMaterials", "DisplayPack", "DisplayColor",
                    "DisplaySupplier", "DisplayProdCustInfo1", "DisplayProdCustInfo2", "DisplayProdCustInfo3", "DisplayProdCustInfo4",
                    "DisplayProdCustInfo5", "DisplayProdCustInfo6", "DisplayWeight", "DisplayWeight2", "DisplayQuantity2",
                    "DisplayLength2", "DisplayLength", "DisplayDetailNote", "DisplayDetailNote2", "DisplayDetailNote3",
                    "DisplayDetailNote4", "DisplayOrderBillNO");
                this.AddColumns(typeof(string), "DefaultDelTemplate", "DefaultPrinter", "DefaultLicateText", "DefaultRemark");
                // This second bool group is separated from the first by the string columns. Some
                // Display flags, such as DisplayProdNO and DisplayBarcode, live here rather than
                // in the first group, so look in both calls when searching for a flag.
                this.AddColumns(typeof(bool),
                    "EnableInputUnitPrice", "EnableModifyAmount", "EnableModifyUnitWeight", "EnableModifyWeight", "EnableModifyLength",
                    "EnableModifyUnit", "EnableBatchDelete", "AllowModifyAfterReturn", "AllowNoUnitPrice", "AllowNoQuantity",
                    "NeedReturnRen", "AllowNoUnit", "AllowModifyAfterPrint", "AllowModifyDelNO", "AllowModifyRecNO", "AllowModifyProdNO",
                    "AllowModifyCustNO", "DisplayPreviewDlg", "DisplayTemplateDlg", "DisplayAllCost", "EnableModifyCost",
                    "EnableModifyUnitCost", "DisplayProdNO", "DisplayBarcode", "DisplayDeliveryCustString1", "DisplayDeliveryCustString2",
                    "DisplayDeliveryCustNumber1", "DisplayDeliveryCustNumber2", "DisplayDeliveryCustBool1", "DisplayDeliveryCustBool2",
                    "DisplayDetailCustString1", "DisplayDetailCustString2", "DisplayDetailCustNumber1", "DisplayDetailCustNumber2",
                    "DisplayDetailCustBool1", "DisplayDetailCustBool2");
                // ID is the only key column, so at most one row per ID can exist, and adding a
                // duplicate throws ConstraintException.
                PrimaryKey = new[] { Columns["ID"] };
            }

            /// <summary>
            /// Mirrors Rows.Count, which still counts rows marked Deleted until AcceptChanges.
            /// Reading a field of such a row throws DeletedRowInaccessibleException.
            /// </summary>
            public int Count => Rows.Count;
            /// <summary>
            /// The cast holds because every row is built by NewRowFromBuilder below. An index below
            /// 0 or at or above Count throws IndexOutOfRangeException, so reading [0] on an empty
            /// table throws rather than returning null.
            /// </summary>
            public DeliveryConfigRow this[int index] => (DeliveryConfigRow)Rows[index];
            /// <summary>
            /// Same three overrides as SystemConfigDataTable: clones stay typed, NewRow yields
            /// DeliveryConfigRow, and row arrays use that type.
            /// </summary>
            protected override DataTable CreateInstance() => new DeliveryConfigDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeliveryConfigRow(builder);
            protected override Type GetRowType() => typeof(DeliveryConfigRow);
        }

        /// <summary>DeliveryConfig 的行</summary>
        public partial class DeliveryConfigRow : DataRow
        {
            internal DeliveryConfigRow(DataRowBuilder builder) : base(builder) { }

            public int ID { get => this.Get<int>("ID"); set => this["ID"] = value; }
            /// <summary>
            /// Guid properties return the stored value as a Guid. Whether a Guid points to an
            /// existing record elsewhere is not checked here.
            /// </summary>
            public Guid DefaultCarID { get => this.Get<Guid>("DefaultCarID"); set => this["DefaultCarID"] = value; }
            public Guid DefaultSalesManID { get => this.Get<Guid>("DefaultSalesManID"); set => this["DefaultSalesManID"] = value; }
            public Guid DefaultPaymentMethodID { get => this.Get<Guid>("DefaultPaymentMethodID"); set => this["DefaultPaymentMethodID"] = value; }
            public Guid DefaultDelMethodID { get => this.Get<Guid>("DefaultDelMethodID"); set => this["DefaultDelMethodID"] = value; }
            public string DefaultAugreenmentNO { get => this.Get<string>("DefaultAugreenmentNO"); set => this["DefaultAugreenmentNO"] = value; }
            public Guid DefaultProd { get => this.Get<Guid>("DefaultProd"); set => this["DefaultProd"] = value; }
            public int MaxProdLine { get => this.Get<int>("MaxProdLine"); set => this["MaxProdLine"] = value; }
            public int DefaultAddDay { get => this.Get<int>("DefaultAddDay"); set => this["DefaultAddDay"] = value; }
            public int DefaultListDayNum { get => this.Get<int>("DefaultListDayNum"); set => this["DefaultListDayNum"] = value; }
            public int UnitPriceFrom { get => this.Get<int>("UnitPriceFrom"); set => this["UnitPriceFrom"] = value; }
            public int SalesManFrom { get => this.Get<int>("SalesManFrom"); set => this["SalesManFrom"] = value; }
            public string WeightExpression { get => this.Get<string>("WeightExpression"); set => this["WeightExpression"] = value; }
            public string MoneyExpression { get => this.Get<string>("MoneyExpression"); set => this["MoneyExpression"] = value; }
            public string CostExpression { get => this.Get<string>("CostExpression"); set => this["CostExpression"] = value; }
            public int ProdFrom { get => this.Get<int>("ProdFrom"); set => this["ProdFrom"] = value; }
            public int SaveActive { get => this.Get<int>("SaveActive"); set => this["SaveActive"] = value; }
            public int OpenActive { get => this.Get<int>("OpenActive"); set => this["OpenActive"] = value; }
            public int DefaultCursor { get => this.Get<int>("DefaultCursor"); set => this["DefaultCursor"] = value; }
            public int CostFrom { get => this.Get<int>("CostFrom"); set => this["CostFrom"] = value; }
            public int CarFrom { get => this.Get<int>("CarFrom"); set => this["CarFrom"] = value; }
            public bool DisplayProdName { get => this.Get<bool>("DisplayProdName"); set => this["DisplayProdName"] = value; }
            public bool DisplayProdABC { get => this.Get<bool>("DisplayProdABC"); set => this["DisplayProdABC"] = value; }
            public bool DisplayProdSpec { get => this.Get<bool>("DisplayProdSpec"); set => this["DisplayProdSpec"] = value; }
            public bool DisplayProdUnit { get => this.Get<bool>("DisplayProdUnit"); set => this["DisplayProdUnit"] = value; }
            public bool DisplayUnitPrice { get => this.Get<bool>("DisplayUnitPrice"); set => this["DisplayUnitPrice"] = value; }
            public bool DisplayQuantity { get => this.Get<bool>("DisplayQuantity"); set => this["DisplayQuantity"] = value; }
            /// <summary>
            /// The property name repeats the column string exactly; both must change together.
            /// </summary>
            public bool DispalyAmount { get => this.Get<bool>("DispalyAmount"); set => this["DispalyAmount"] = value; }
            public bool DisplayDiscount { get => this.Get<bool>("DisplayDiscount"); set => this["DisplayDiscount"] = value; }
            public bool DisplayCarNO { get => this.Get<bool>("DisplayCarNO"); set => this["DisplayCarNO"] = value; }
            public bool DisplaySalesMan { get => this.Get<bool>("DisplaySalesMan"); set => this["DisplaySalesMan"] = value; }
            public bool DisplayPaymentMethod { get => this.Get<bool>("DisplayPaymentMethod"); set => this["DisplayPaymentMethod"] = value; }
            public bool DisplayDelMethod { get => this.Get<bool>("DisplayDelMethod"); set => this["DisplayDelMethod"] = value; }
            public bool DisplayDelNote { get => this.Get<bool>("DisplayDelNote"); set => this["DisplayDelNote"] = value; }
            public bool DisplayUnitCost { get => this.Get<bool>("DisplayUnitCost"); set => this["DisplayUnitCost"] = value; }
            public bool DisplayUnitWeight { get => this.Get<bool>("DisplayUnitWeight"); set => this["DisplayUnitWeight"] = value; }
            public bool DisplayMaterials { get => this.Get<bool>("DisplayMaterials"); set => this["DisplayMaterials"] = value; }
            public bool DisplayPack { get => this.Get<bool>("DisplayPack"); set => this["DisplayPack"] = value; }
            public bool DisplayColor { get => this.Get<bool>("DisplayColor"); set => this["DisplayColor"] = value; }
            public bool DisplaySupplier { get => this.Get<bool>("DisplaySupplier"); set => this["DisplaySupplier"] = value; }
            public bool DisplayProdCustInfo1 { get => this.Get<bool>("DisplayProdCustInfo1"); set => this["DisplayProdCustInfo1"] = value; }
            public bool DisplayProdCustInfo2 { get => this.Get<bool>("DisplayProdCustInfo2"); set => this["DisplayProdCustInfo2"] = value; }
            public bool DisplayProdCustInfo3 { get => this.Get<bool>("DisplayProdCustInfo3"); set => this["DisplayProdCustInfo3"] = value; }
            public bool DisplayProdCustInfo4 { get => this.Get<bool>("DisplayProdCustInfo4"); set => this["DisplayProdCustInfo4"] = value; }
            public bool DisplayProdCustInfo5 { get => this.Get<bool>("DisplayProdCustInfo5"); set => this["DisplayProdCustInfo5"] = value; }
            public bool DisplayProdCustInfo6 { get => this.Get<bool>("DisplayProdCustInfo6"); set => this["DisplayProdCustInfo6"] = value; }
            public bool DisplayWeight { get => this.Get<bool>("DisplayWeight"); set => this["DisplayWeight"] = value; }
            public bool DisplayWeight2 { get => this.Get<bool>("DisplayWeight2"); set => this["DisplayWeight2"] = value; }
            public bool DisplayQuantity2 { get => this.Get<bool>("DisplayQuantity2"); set => this["DisplayQuantity2"] = value; }
            public bool DisplayLength2 { get => this.Get<bool>("DisplayLength2"); set => this["DisplayLength2"] = value; }
            public bool DisplayLength { get => this.Get<bool>("DisplayLength"); set => this["DisplayLength"] = value; }
            public bool DisplayDetailNote { get => this.Get<bool>("DisplayDetailNote"); set => this["DisplayDetailNote"] = value; }
            public bool DisplayDetailNote2 { get => this.Get<bool>("DisplayDetailNote2"); set => this["DisplayDetailNote2"] = value; }
            public bool DisplayDetailNote3 { get => this.Get<bool>("DisplayDetailNote3"); set => this["DisplayDetailNote3"] = value; }
            public bool DisplayDetailNote4 { get => this.Get<bool>("DisplayDetailNote4"); set => this["DisplayDetailNote4"] = value; }
            public bool DisplayOrderBillNO { get => this.Get<bool>("DisplayOrderBillNO"); set => this["DisplayOrderBillNO"] = value; }
            public string DefaultDelTemplate { get => this.Get<string>("DefaultDelTemplate"); set => this["DefaultDelTemplate"] = value; }
            public string DefaultPrinter { get => this.Get<string>("DefaultPrinter"); set => this["DefaultPrinter"] = value; }
            public string DefaultLicateText { get => this.Get<string>("DefaultLicateText"); set => this["DefaultLicateText"] = value; }
            public string DefaultRemark { get => this.Get<string>("DefaultRemark"); set => this["DefaultRemark"] = value; }
            public bool EnableInputUnitPrice { get => this.Get<bool>("EnableInputUnitPrice"); set => this["EnableInputUnitPrice"] = value; }
            public bool EnableModifyAmount { get => this.Get<bool>("EnableModifyAmount"); set => this["EnableModifyAmount"] = value; }
            public bool EnableModifyUnitWeight { get => this.Get<bool>("EnableModifyUnitWeight"); set => this["EnableModifyUnitWeight"] = value; }
            public bool EnableModifyWeight { get => this.Get<bool>("EnableModifyWeight"); set => this["EnableModifyWeight"] = value; }
            public bool EnableModifyLength { get => this.Get<bool>("EnableModifyLength"); set => this["EnableModifyLength"] = value; }
            public bool EnableModifyUnit { get => this.Get<bool>("EnableModifyUnit"); set => this["EnableModifyUnit"] = value; }
            public bool EnableBatchDelete { get => this.Get<bool>("EnableBatchDelete"); set => this["EnableBatchDelete"] = value; }
            public bool AllowModifyAfterReturn { get => this.Get<bool>("AllowModifyAfterReturn"); set => this["AllowModifyAfterReturn"] = value; }
            public bool AllowNoUnitPrice { get => this.Get<bool>("AllowNoUnitPrice"); set => this["AllowNoUnitPrice"] = value; }
            public bool AllowNoQuantity { get => this.Get<bool>("AllowNoQuantity"); set => this["AllowNoQuantity"] = value; }
            public bool NeedReturnRen { get => this.Get<bool>("NeedReturnRen"); set => this["NeedReturnRen"] = value; }
            public bool AllowNoUnit { get => this.Get<bool>("AllowNoUnit"); set => this["AllowNoUnit"] = value; }
            public bool AllowModifyAfterPrint { get => this.Get<bool>("AllowModifyAfterPrint"); set => this["AllowModifyAfterPrint"] = value; }
            public bool AllowModifyDelNO { get => this.Get<bool>("AllowModifyDelNO"); set => this["AllowModifyDelNO"] = value; }
            public bool AllowModifyRecNO { get => this.Get<bool>("AllowModifyRecNO"); set => this["AllowModifyRecNO"] = value; }
            public bool AllowModifyProdNO { get => this.Get<bool>("AllowModifyProdNO"); set => this["AllowModifyProdNO"] = value; }
            public bool AllowModifyCustNO { get => this.Get<bool>("AllowModifyCustNO"); set => this["AllowModifyCustNO"] = value; }
            public bool DisplayPreviewDlg { get => this.Get<bool>("DisplayPreviewDlg"); set => this["DisplayPreviewDlg"] = value; }
            public bool DisplayTemplateDlg { get => this.Get<bool>("DisplayTemplateDlg"); set => this["DisplayTemplateDlg"] = value; }
            public bool DisplayAllCost { get => this.Get<bool>("DisplayAllCost"); set => this["DisplayAllCost"] = value; }
            public bool EnableModifyCost { get => this.Get<bool>("EnableModifyCost"); set => this["EnableModifyCost"] = value; }
            public bool EnableModifyUnitCost { get => this.Get<bool>("EnableModifyUnitCost"); set => this["EnableModifyUnitCost"] = value; }
            public bool DisplayProdNO { get => this.Get<bool>("DisplayProdNO"); set => this["DisplayProdNO"] = value; }
            public bool DisplayBarcode { get => this.Get<bool>("DisplayBarcode"); set => this["DisplayBarcode"] = value; }
            public bool DisplayDeliveryCustString1 { get => this.Get<bool>("DisplayDeliveryCustString1"); set => this["DisplayDeliveryCustString1"] = value; }
            public bool DisplayDeliveryCustString2 { get => this.Get<bool>("DisplayDeliveryCustString2"); set => this["DisplayDeliveryCustString2"] = value; }
            public bool DisplayDeliveryCustNumber1 { get => this.Get<bool>("DisplayDeliveryCustNumber1"); set => this["DisplayDeliveryCustNumber1"] = value; }
            public bool DisplayDeliveryCustNumber2 { get => this.Get<bool>("DisplayDeliveryCustNumber2"); set => this["DisplayDeliveryCustNumber2"] = value; }
            public bool DisplayDeliveryCustBool1 { get => this.Get<bool>("DisplayDeliveryCustBool1"); set => this["DisplayDeliveryCustBool1"] = value; }
            public bool DisplayDeliveryCustBool2 { get => this.Get<bool>("DisplayDeliveryCustBool2"); set => this["DisplayDeliveryCustBool2"] = value; }
            public bool DisplayDetailCustString1 { get => this.Get<bool>("DisplayDetailCustString1"); set => this["DisplayDetailCustString1"] = value; }
            public bool DisplayDetailCustString2 { get => this.Get<bool>("DisplayDetailCustString2"); set => this["DisplayDetailCustString2"] = value; }
            public bool DisplayDetailCustNumber1 { get => this.Get<bool>("DisplayDetailCustNumber1"); set => this["DisplayDetailCustNumber1"] = value; }
            public bool DisplayDetailCustNumber2 { get => this.Get<bool>("DisplayDetailCustNumber2"); set => this["DisplayDetailCustNumber2"] = value; }
            public bool DisplayDetailCustBool1 { get => this.Get<bool>("DisplayDetailCustBool1"); set => this["DisplayDetailCustBool1"] = value; }
            public bool DisplayDetailCustBool2 { get => this.Get<bool>("DisplayDetailCustBool2"); set => this["DisplayDetailCustBool2"] = value; }

            /// <summary>
            /// DefaultDelTemplate is the only column here with a typed null test. Other columns
            /// that may hold DBNull need IsNull with the column name.
            /// </summary>
            public bool IsDefaultDelTemplateNull() => IsNull("DefaultDelTemplate");
        }

        /// <summary>统计报表的查询语句（按 SummaryTitle+SummaryType）</summary>
        public partial class SummarySqlDataTable : DataTable
        {
            /// <summary>
            /// Keyed by the title and type pair, so each pair has exactly one row holding two
            /// filter SQL fragments and a FromTable string. The strings are stored as given, and
            /// nothing here joins them into a statement.
            /// </summary>
            public SummarySqlDataTable() : base("SummarySql")
            {
                this.AddColumns(typeof(string), "SummaryTitle", "SummaryType", "FilterPreSql", "FilterBackSql", "FromTable");
                // Key columns cannot be null, and each title and type pair must be unique. The
                // order, title then type, is the order in which Rows.Find expects its values. The
                // constructor leaves DataSet.CaseSensitive at its default of false, so string keys
                // compare without regard to case, and "ABC" and "abc" collide as duplicates.
                PrimaryKey = new[] { Columns["SummaryTitle"], Columns["SummaryType"] };
            }

            /// <summary>
            /// For example, arguments "A" and "B" become the key values {"A", "B"}, matching
            /// SummaryTitle "A" and SummaryType "B"; swapping the arguments searches for title "B"
            /// with type "A". When no row matches, Find returns null and the cast passes null
            /// through, so callers must check the result.
            /// </summary>
            public SummarySqlRow FindBySummaryTitleSummaryType(string summaryTitle, string summaryType)
                => (SummarySqlRow)Rows.Find(new object[] { summaryTitle, summaryType });
            protected override DataTable CreateInstance() => new SummarySqlDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SummarySqlRow(builder);
            protected override Type GetRowType() => typeof(SummarySqlRow);
        }

        /// <summary>SummarySql 的行</summary>
        public partial class SummarySqlRow : DataRow
        {
            internal SummarySqlRow(DataRowBuilder builder) : base(builder) { }

            public string SummaryTitle { get => this.Get<string>("SummaryTitle"); set => this["SummaryTitle"] = value; }
            public string SummaryType { get => this.Get<string>("SummaryType"); set => this["SummaryType"] = value; }
            public string FilterPreSql { get => this.Get<string>("FilterPreSql"); set => this["FilterPreSql"] = value; }
            public string FilterBackSql { get => this.Get<string>("FilterBackSql"); set => this["FilterBackSql"] = value; }
            public string FromTable { get => this.Get<string>("FromTable"); set => this["FromTable"] = value; }
        }

        /// <summary>统计报表的汇总字段</summary>
        public partial class SummaryFieldsDataTable : DataTable
        {
            /// <summary>
            /// Each row names one field under a title and type pair, together with an int format
            /// code. The three-column key lets one pair list many fields and lets the same field
            /// name appear under different pairs.
            /// </summary>
            public SummaryFieldsDataTable() : base("SummaryFields")
            {
                this.AddColumns(typeof(string), "SummaryTitle", "SummaryType", "SummaryFieldName");
                this.AddColumns(typeof(int), "SummaryFormatType");
                // Example: the rows ("T", "X", "Qty") and ("T", "Y", "Qty") can coexist, but a
                // second ("T", "X", "Qty") throws ConstraintException even if its
                // SummaryFormatType differs. Under the case rule above, ("t", "x", "qty") also
                // counts as that duplicate.
                PrimaryKey = new[] { Columns["SummaryTitle"], Columns["SummaryType"], Columns["SummaryFieldName"] };
            }

            protected override DataTable CreateInstance() => new SummaryFieldsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SummaryFieldsRow(builder);
            protected override Type GetRowType() => typeof(SummaryFieldsRow);
        }

        /// <summary>SummaryFields 的行</summary>
        public partial class SummaryFieldsRow : DataRow
        {
            internal SummaryFieldsRow(DataRowBuilder builder) : base(builder) { }

            public string SummaryTitle { get => this.Get<string>("SummaryTitle"); set => this["SummaryTitle"] = value; }
            public string SummaryType { get => this.Get<string>("SummaryType"); set => this["SummaryType"] = value; }
            public string SummaryFieldName { get => this.Get<string>("SummaryFieldName"); set => this["SummaryFieldName"] = value; }
            /// <summary>
            /// SummaryFormatType is not part of the key, so it can be changed on an existing row
            /// without affecting lookups.
            /// </summary>
            public int SummaryFormatType { get => this.Get<int>("SummaryFormatType"); set => this["SummaryFormatType"] = value; }
        }

        /// <summary>统计报表的合并字段</summary>
        public partial class MergeFieldsDataTable : DataTable
        {
            /// <summary>
            /// Same layout as SummaryFields but without a format column. Every column is a key
            /// column, so a row carries no data beyond the existence of its title, type and field
            /// name combination.
            /// </summary>
            public MergeFieldsDataTable() : base("MergeFields")
            {
                this.AddColumns(typeof(string), "SummaryTitle", "SummaryType", "MergeFieldName");
                // Adding a combination that already exists throws ConstraintException. The table
                // offers no Find helper, so callers pass all three values to Rows.Find in this
                // order.
                PrimaryKey = new[] { Columns["SummaryTitle"], Columns["SummaryType"], Columns["MergeFieldName"] };
            }

            protected override DataTable CreateInstance() => new MergeFieldsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MergeFieldsRow(builder);
            protected override Type GetRowType() => typeof(MergeFieldsRow);
        }

        /// <summary>MergeFields 的行</summary>
        public partial class MergeFieldsRow : DataRow
        {
            internal MergeFieldsRow(DataRowBuilder builder) : base(builder) { }

            public string SummaryTitle { get => this.Get<string>("SummaryTitle"); set => this["SummaryTitle"] = value; }
            public string SummaryType { get => this.Get<string>("SummaryType"); set => this["SummaryType"] = value; }
            public string MergeFieldName { get => this.Get<string>("MergeFieldName"); set => this["MergeFieldName"] = value; }
        }

        /// <summary>操作员（EmpID 指向 DataCollect 的 Employee）</summary>
        public partial class UsersDataTable : DataTable
        {
            /// <summary>
            /// UserID is the key. UserName is not part of it, so the schema accepts two users with
            /// the same name, and nothing here enforces unique names.
            /// </summary>
            public UsersDataTable() : base("Users")
            {
                this.AddColumns(typeof(Guid), "UserID");
                this.AddColumns(typeof(string), "UserName", "Password");
                // EmpID is declared in its own Guid call after the strings and is not a key
                // column, so it may hold DBNull.
                this.AddColumns(typeof(Guid), "EmpID");
                PrimaryKey = new[] { Columns["UserID"] };
            }

            /// <summary>
            /// Passes the single key value to Rows.Find. It returns null when no user has that ID,
            /// so callers must check the result before using it.
            /// </summary>
            public UsersRow FindByUserID(Guid userID) => (UsersRow)Rows.Find(userID);
            protected override DataTable CreateInstance() => new UsersDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UsersRow(builder);
            protected override Type GetRowType() => typeof(UsersRow);
        }

        /// <summary>Users 的行</summary>
        public partial class UsersRow : DataRow
        {
            internal UsersRow(DataRowBuilder builder) : base(builder) { }

            public Guid UserID { get => this.Get<Guid>("UserID"); set => this["UserID"] = value; }
            public string UserName { get => this.Get<string>("UserName"); set => this["UserName"] = value; }
            /// <summary>
            /// The value is stored and returned exactly as set; this class applies no
            /// transformation to it.
            /// </summary>
            public string Password { get => this.Get<string>("Password"); set => this["Password"] = value; }
            public Guid EmpID { get => this.Get<Guid>("EmpID"); set => this["EmpID"] = value; }

            /// <summary>
            /// Test this before reading EmpID, because EmpID is not a key column and can be DBNull.
            /// </summary>
            public bool IsEmpIDNull() => IsNull("EmpID");
        }

        /// <summary>操作员权限（有一行即有该权限；RightName 为 RightType 的名称）</summary>
        public partial class UserRightDataTable : DataTable
        {
            /// <summary>
            /// Every column is a key column. A user therefore holds each module, function and right
            /// combination at most once, and granting the same combination twice throws
            /// ConstraintException.
            /// </summary>
            public UserRightDataTable() : base("UserRight")
            {
                this.AddColumns(typeof(Guid), "UserID");
                this.AddColumns(typeof(string), "ModuleName", "FunctionName", "RightName");
                // The table has no Find helper, so a lookup passes four values to Rows.Find in
                // this key order: user ID, module, function, right. A null result means no such
                // row, and under the doc comment's rule that means no such right. The three string
                // parts compare without regard to case under the dataset default.
                PrimaryKey = new[] { Columns["UserID"], Columns["ModuleName"], Columns["FunctionName"], Columns["RightName"] };
            }

            /// <summary>
            /// Same three overrides as the other tables, so clones, new rows and row arrays all use
            /// the UserRight types.
            /// </summary>
            protected override DataTable CreateInstance() => new UserRightDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserRightRow(builder);
            protected override Type GetRowType() => typeof(UserRightRow);
        }

        /// <summary>UserRight 的行</summary>
        public partial class UserRightRow : DataRow
        {
            internal UserRightRow(DataRowBuilder builder) : base(builder) { }

            public Guid UserID { get => this.Get<Guid>("UserID"); set => this["UserID"] = value; }
            public string ModuleName { get => this.Get<string>("ModuleName"); set => this["ModuleName"] = value; }
            public string FunctionName { get => this.Get<string>("FunctionName"); set => this["FunctionName"] = value; }
            public string RightName { get => this.Get<string>("RightName"); set => this["RightName"] = value; }
        }

        /// <summary>界面标题（CaptionName 为 SoftEnvironment 的标题属性名，如 CustCaption）</summary>
        public partial class CaptionDataTable : DataTable
        {
            /// <summary>
            /// CaptionName is the only key column, so each name has one CaptionText. Adding a
            /// second row for a name that differs only in case also throws ConstraintException
            /// under the dataset's default comparison.
            /// </summary>
            public CaptionDataTable() : base("Caption")
            {
                this.AddColumns(typeof(string), "CaptionName", "CaptionText");
                // Lookups by name go through Rows.Find with the CaptionName string and return null
                // when no caption is stored for it.
                PrimaryKey = new[] { Columns["CaptionName"] };
            }

            protected override DataTable CreateInstance() => new CaptionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CaptionRow(builder);
            protected override Type GetRowType() => typeof(CaptionRow);
        }

        /// <summary>Caption 的行</summary>
        public partial class CaptionRow : DataRow
        {
            internal CaptionRow(DataRowBuilder builder) : base(builder) { }

            public string CaptionName { get => this.Get<string>("CaptionName"); set => this["CaptionName"] = value; }
            public string CaptionText { get => this.Get<string>("CaptionText"); set => this["CaptionText"] = value; }
        }

        /// <summary>授权码</summary>
        public partial class AuthDataTable : DataTable
        {
            /// <summary>
            /// A single string column that is also the key, so each code can be stored once and
            /// cannot be null. The table keeps only the codes; nothing here checks their content.
            /// </summary>
            public AuthDataTable() : base("Auth")
            {
                this.AddColumns(typeof(string), "AuthCode");
                PrimaryKey = new[] { Columns["AuthCode"] };
            }

            /// <summary>
            /// Same three overrides as the other tables, so clones, new rows and row arrays all use
            /// the Auth types.
            /// </summary>
            protected override DataTable CreateInstance() => new AuthDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AuthRow(builder);
            protected override Type GetRowType() => typeof(AuthRow);
        }

        /// <summary>Auth 的行</summary>
        public partial class AuthRow : DataRow
        {
            internal AuthRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Changing this value changes the row's key. Setting it to a value already present in
            /// another row throws ConstraintException.
            /// </summary>
            public string AuthCode { get => this.Get<string>("AuthCode"); set => this["AuthCode"] = value; }
        }
    }
}
