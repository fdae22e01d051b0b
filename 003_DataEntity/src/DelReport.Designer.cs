namespace DataEntity {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DelReport")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DelReport : global::System.Data.DataSet {
        
        private MergeDeliveryDataTable tableMergeDelivery;
        
        private MergeDetailDataTable tableMergeDetail;
        
        private MyInfoDataTable tableMyInfo;
        
        private DeliveryConfigDataTable tableDeliveryConfig;

        private global::System.Data.DataRelation relationMergeDelivery_MergeDetail;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public MergeDeliveryDataTable MergeDelivery {
            get {
                return this.tableMergeDelivery;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public MergeDetailDataTable MergeDetail {
            get {
                return this.tableMergeDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public MyInfoDataTable MyInfo {
            get {
                return this.tableMyInfo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public DeliveryConfigDataTable DeliveryConfig {
            get {
                return this.tableDeliveryConfig;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMergeDelivery() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMergeDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMyInfo() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDeliveryConfig() {
            return false;
        }
        
        static DelReport() {
            ReportConfigEx.Startup();
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MergeDeliveryRowChangeEvent : global::System.EventArgs {
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MergeDeliveryRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }

            static MergeDeliveryRowChangeEvent() {
                ReportConfigEx.Startup();
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MergeDetailRowChangeEvent : global::System.EventArgs {
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MergeDetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }

            static MergeDetailRowChangeEvent() {
                ReportConfigEx.Startup();
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MyInfoRowChangeEvent : global::System.EventArgs {
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MyInfoRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }

            static MyInfoRowChangeEvent() {
                ReportConfigEx.Startup();
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DeliveryConfigRowChangeEvent : global::System.EventArgs {
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeliveryConfigRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }

            static DeliveryConfigRowChangeEvent() {
                ReportConfigEx.Startup();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MergeDeliveryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBillMakerEmp;

            private global::System.Data.DataColumn columnDeliveryMehthod;

            private global::System.Data.DataColumn columnPaymentMethod;

            private global::System.Data.DataColumn columnSalesMan;

            private global::System.Data.DataColumn columnCustName;

            private global::System.Data.DataColumn columnBillID;

            private global::System.Data.DataColumn columnAutoID;

            private global::System.Data.DataColumn columnBillNO;

            private global::System.Data.DataColumn columnBillStatus;

            private global::System.Data.DataColumn columnCustID;

            private global::System.Data.DataColumn columnCarID;

            private global::System.Data.DataColumn columnSalesManID;

            private global::System.Data.DataColumn columnAgreementNO;

            private global::System.Data.DataColumn columnNote;

            private global::System.Data.DataColumn columnPaymentMethodID;

            private global::System.Data.DataColumn columnDeliveryMehtodID;

            private global::System.Data.DataColumn columnCancelEmpID;

            private global::System.Data.DataColumn columnBillMakerEmpID;

            private global::System.Data.DataColumn columnBillReturnEmpID;

            private global::System.Data.DataColumn columnReceiveManEmpID;

            private global::System.Data.DataColumn columnDeliveryDate;

            private global::System.Data.DataColumn columnMakeBillDate;

            private global::System.Data.DataColumn columnReturnDate;

            private global::System.Data.DataColumn columnReceiveDate;

            private global::System.Data.DataColumn columnCancelDate;

            private global::System.Data.DataColumn columnEntirePreferential;

            private global::System.Data.DataColumn columnEntireAmount;

            private global::System.Data.DataColumn columnRealAmount;

            private global::System.Data.DataColumn columnCostAmount;

            private global::System.Data.DataColumn columnUserID;

            private global::System.Data.DataColumn columnIsPrinted;

            private global::System.Data.DataColumn columnIsReturned;

            private global::System.Data.DataColumn columnInstantReceBillID;

            private global::System.Data.DataColumn columnDelType;

            private global::System.Data.DataColumn columnmonthone;

            private global::System.Data.DataColumn columnCarNO;

            private global::System.Data.DataColumn columnCustLinkMan;

            private global::System.Data.DataColumn columnCustPhone;

            private global::System.Data.DataColumn columnCustFax;

            private global::System.Data.DataColumn columnCustAddress;

            private global::System.Data.DataColumn columnCustMobile;

            private global::System.Data.DataColumn columnIsOver;

            private global::System.Data.DataColumn columnDeliveryCustString1;

            private global::System.Data.DataColumn columnDeliveryCustString2;

            private global::System.Data.DataColumn columnDeliveryCustNumber1;

            private global::System.Data.DataColumn columnDeliveryCustNumber2;

            private global::System.Data.DataColumn columnDeliveryCustBool1;

            private global::System.Data.DataColumn columnDeliveryCustBool2;

            private global::System.Data.DataColumn columnCancelEmp;

            private global::System.Data.DataColumn columnBillReturnEmp;

            private global::System.Data.DataColumn columnReceiveManEmp;

            private global::System.Data.DataColumn columnCustNO;

            private global::System.Data.DataColumn columnCustWebSite;

            private global::System.Data.DataColumn columnCustPostCode;

            private global::System.Data.DataColumn columnCustEmail;

            private global::System.Data.DataColumn columnCustTaxNo;

            private global::System.Data.DataColumn columnEnglishName;

            private global::System.Data.DataColumn columnBankName;

            private global::System.Data.DataColumn columnBankAddress;

            private global::System.Data.DataColumn columnBankAccount;

            private global::System.Data.DataColumn columnBankOpenName;

            private global::System.Data.DataColumn columnBankNumber;
            
            private MergeDeliveryRowChangeEventHandler rowChangingHandler;
            
            private MergeDeliveryRowChangeEventHandler rowChangedHandler;
            
            private MergeDeliveryRowChangeEventHandler rowDeletingHandler;
            
            private MergeDeliveryRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected MergeDeliveryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillMakerEmpColumn {
                get {
                    return this.columnBillMakerEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryMehthodColumn {
                get {
                    return this.columnDeliveryMehthod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaymentMethodColumn {
                get {
                    return this.columnPaymentMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesManColumn {
                get {
                    return this.columnSalesMan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustNameColumn {
                get {
                    return this.columnCustName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillIDColumn {
                get {
                    return this.columnBillID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoIDColumn {
                get {
                    return this.columnAutoID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillNOColumn {
                get {
                    return this.columnBillNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillStatusColumn {
                get {
                    return this.columnBillStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustIDColumn {
                get {
                    return this.columnCustID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CarIDColumn {
                get {
                    return this.columnCarID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesManIDColumn {
                get {
                    return this.columnSalesManID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AgreementNOColumn {
                get {
                    return this.columnAgreementNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaymentMethodIDColumn {
                get {
                    return this.columnPaymentMethodID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryMehtodIDColumn {
                get {
                    return this.columnDeliveryMehtodID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CancelEmpIDColumn {
                get {
                    return this.columnCancelEmpID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillMakerEmpIDColumn {
                get {
                    return this.columnBillMakerEmpID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillReturnEmpIDColumn {
                get {
                    return this.columnBillReturnEmpID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveManEmpIDColumn {
                get {
                    return this.columnReceiveManEmpID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryDateColumn {
                get {
                    return this.columnDeliveryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MakeBillDateColumn {
                get {
                    return this.columnMakeBillDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnDateColumn {
                get {
                    return this.columnReturnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveDateColumn {
                get {
                    return this.columnReceiveDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CancelDateColumn {
                get {
                    return this.columnCancelDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntirePreferentialColumn {
                get {
                    return this.columnEntirePreferential;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntireAmountColumn {
                get {
                    return this.columnEntireAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RealAmountColumn {
                get {
                    return this.columnRealAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostAmountColumn {
                get {
                    return this.columnCostAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsPrintedColumn {
                get {
                    return this.columnIsPrinted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsReturnedColumn {
                get {
                    return this.columnIsReturned;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InstantReceBillIDColumn {
                get {
                    return this.columnInstantReceBillID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DelTypeColumn {
                get {
                    return this.columnDelType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn monthoneColumn {
                get {
                    return this.columnmonthone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CarNOColumn {
                get {
                    return this.columnCarNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustLinkManColumn {
                get {
                    return this.columnCustLinkMan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustPhoneColumn {
                get {
                    return this.columnCustPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustFaxColumn {
                get {
                    return this.columnCustFax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustAddressColumn {
                get {
                    return this.columnCustAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustMobileColumn {
                get {
                    return this.columnCustMobile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsOverColumn {
                get {
                    return this.columnIsOver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustString1Column {
                get {
                    return this.columnDeliveryCustString1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustString2Column {
                get {
                    return this.columnDeliveryCustString2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustNumber1Column {
                get {
                    return this.columnDeliveryCustNumber1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustNumber2Column {
                get {
                    return this.columnDeliveryCustNumber2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustBool1Column {
                get {
                    return this.columnDeliveryCustBool1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustBool2Column {
                get {
                    return this.columnDeliveryCustBool2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CancelEmpColumn {
                get {
                    return this.columnCancelEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillReturnEmpColumn {
                get {
                    return this.columnBillReturnEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveManEmpColumn {
                get {
                    return this.columnReceiveManEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustNOColumn {
                get {
                    return this.columnCustNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustWebSiteColumn {
                get {
                    return this.columnCustWebSite;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustPostCodeColumn {
                get {
                    return this.columnCustPostCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustEmailColumn {
                get {
                    return this.columnCustEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustTaxNoColumn {
                get {
                    return this.columnCustTaxNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnglishNameColumn {
                get {
                    return this.columnEnglishName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankNameColumn {
                get {
                    return this.columnBankName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankAddressColumn {
                get {
                    return this.columnBankAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankAccountColumn {
                get {
                    return this.columnBankAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankOpenNameColumn {
                get {
                    return this.columnBankOpenName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankNumberColumn {
                get {
                    return this.columnBankNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public event DelReport.MergeDeliveryRowChangeEventHandler MergeDeliveryRowChanging;

            public event DelReport.MergeDeliveryRowChangeEventHandler MergeDeliveryRowChanged;

            public event DelReport.MergeDeliveryRowChangeEventHandler MergeDeliveryRowDeleting;

            public event DelReport.MergeDeliveryRowChangeEventHandler MergeDeliveryRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMergeDeliveryRow(MergeDeliveryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MergeDeliveryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MergeDeliveryRow NewMergeDeliveryRow() {
                return ((MergeDeliveryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MergeDeliveryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MergeDeliveryRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMergeDeliveryRow(MergeDeliveryRow row) {
                this.Rows.Remove(row);
            }

            static MergeDeliveryDataTable() {
                ReportConfigEx.Startup();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MergeDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCustName;

            private global::System.Data.DataColumn columnBillNO;

            private global::System.Data.DataColumn columnDeliveryDate;

            private global::System.Data.DataColumn columnBillStatus;

            private global::System.Data.DataColumn columnCarNO;

            private global::System.Data.DataColumn columnSalesMan;

            private global::System.Data.DataColumn columnAgreementNO;

            private global::System.Data.DataColumn columnProdName;

            private global::System.Data.DataColumn columnProdUnit;

            private global::System.Data.DataColumn columnProdPack;

            private global::System.Data.DataColumn columnProdColor;

            private global::System.Data.DataColumn columnProdMaterials;

            private global::System.Data.DataColumn columnProdSpec;

            private global::System.Data.DataColumn columnItemID;

            private global::System.Data.DataColumn columnAutoID;

            private global::System.Data.DataColumn columnBillID;

            private global::System.Data.DataColumn columnProdID;

            private global::System.Data.DataColumn columnQuantity;

            private global::System.Data.DataColumn columnQuantity2;

            private global::System.Data.DataColumn columnWeight;

            private global::System.Data.DataColumn columnWeight2;

            private global::System.Data.DataColumn columnLength;

            private global::System.Data.DataColumn columnLength2;

            private global::System.Data.DataColumn columnAmount;

            private global::System.Data.DataColumn columnUnitPrice;

            private global::System.Data.DataColumn columnDiscount;

            private global::System.Data.DataColumn columnCost;

            private global::System.Data.DataColumn columnCostPrice;

            private global::System.Data.DataColumn columnNote;

            private global::System.Data.DataColumn columnIsOver;

            private global::System.Data.DataColumn columnDelType;

            private global::System.Data.DataColumn columnProdWeight;

            private global::System.Data.DataColumn columnProdImgNO;

            private global::System.Data.DataColumn columnProdNO;

            private global::System.Data.DataColumn columnCustField6;

            private global::System.Data.DataColumn columnCustField5;

            private global::System.Data.DataColumn columnCustField4;

            private global::System.Data.DataColumn columnCustField3;

            private global::System.Data.DataColumn columnCustField2;

            private global::System.Data.DataColumn columnCustField1;

            private global::System.Data.DataColumn columnBarcode;

            private global::System.Data.DataColumn columnProdCostPrice;

            private global::System.Data.DataColumn columnRetailPrice;

            private global::System.Data.DataColumn columnProdPaymentExp;

            private global::System.Data.DataColumn columnProdABC;

            private global::System.Data.DataColumn columnStatus;

            private global::System.Data.DataColumn columnProdType;

            private global::System.Data.DataColumn columnProdSupplier;

            private global::System.Data.DataColumn columnProdWareHouse;

            private global::System.Data.DataColumn columnDetailCustString1;

            private global::System.Data.DataColumn columnDetailCustString2;

            private global::System.Data.DataColumn columnDetailCustNumber1;

            private global::System.Data.DataColumn columnDetailCustNumber2;

            private global::System.Data.DataColumn columnDetailCustBool1;

            private global::System.Data.DataColumn columnDetailCustBool2;

            private global::System.Data.DataColumn columnPaymentMethod;

            private global::System.Data.DataColumn columnDeliveryMehtod;

            private global::System.Data.DataColumn columnCancelEmp;

            private global::System.Data.DataColumn columnBillMakerEmp;

            private global::System.Data.DataColumn columnBillReturnEmp;

            private global::System.Data.DataColumn columnReceiveManEmp;

            private global::System.Data.DataColumn columnMakeBillDate;

            private global::System.Data.DataColumn columnReturnDate;

            private global::System.Data.DataColumn columnReceiveDate;

            private global::System.Data.DataColumn columnCancelDate;

            private global::System.Data.DataColumn columnUserID;

            private global::System.Data.DataColumn columnIsPrinted;

            private global::System.Data.DataColumn columnIsReturned;

            private global::System.Data.DataColumn columnDeliveryCustString1;

            private global::System.Data.DataColumn columnDeliveryCustString2;

            private global::System.Data.DataColumn columnDeliveryCustNumber1;

            private global::System.Data.DataColumn columnDeliveryCustNumber2;

            private global::System.Data.DataColumn columnDeliveryCustBool1;

            private global::System.Data.DataColumn columnDeliveryCustBool2;
            
            private MergeDetailRowChangeEventHandler rowChangingHandler;
            
            private MergeDetailRowChangeEventHandler rowChangedHandler;
            
            private MergeDetailRowChangeEventHandler rowDeletingHandler;
            
            private MergeDetailRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected MergeDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustNameColumn {
                get {
                    return this.columnCustName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillNOColumn {
                get {
                    return this.columnBillNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryDateColumn {
                get {
                    return this.columnDeliveryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillStatusColumn {
                get {
                    return this.columnBillStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CarNOColumn {
                get {
                    return this.columnCarNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesManColumn {
                get {
                    return this.columnSalesMan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AgreementNOColumn {
                get {
                    return this.columnAgreementNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdNameColumn {
                get {
                    return this.columnProdName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdUnitColumn {
                get {
                    return this.columnProdUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdPackColumn {
                get {
                    return this.columnProdPack;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdColorColumn {
                get {
                    return this.columnProdColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdMaterialsColumn {
                get {
                    return this.columnProdMaterials;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdSpecColumn {
                get {
                    return this.columnProdSpec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemIDColumn {
                get {
                    return this.columnItemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoIDColumn {
                get {
                    return this.columnAutoID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillIDColumn {
                get {
                    return this.columnBillID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdIDColumn {
                get {
                    return this.columnProdID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Quantity2Column {
                get {
                    return this.columnQuantity2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeightColumn {
                get {
                    return this.columnWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Weight2Column {
                get {
                    return this.columnWeight2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LengthColumn {
                get {
                    return this.columnLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Length2Column {
                get {
                    return this.columnLength2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitPriceColumn {
                get {
                    return this.columnUnitPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountColumn {
                get {
                    return this.columnDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostPriceColumn {
                get {
                    return this.columnCostPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsOverColumn {
                get {
                    return this.columnIsOver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DelTypeColumn {
                get {
                    return this.columnDelType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdWeightColumn {
                get {
                    return this.columnProdWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdImgNOColumn {
                get {
                    return this.columnProdImgNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdNOColumn {
                get {
                    return this.columnProdNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustField6Column {
                get {
                    return this.columnCustField6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustField5Column {
                get {
                    return this.columnCustField5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustField4Column {
                get {
                    return this.columnCustField4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustField3Column {
                get {
                    return this.columnCustField3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustField2Column {
                get {
                    return this.columnCustField2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustField1Column {
                get {
                    return this.columnCustField1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BarcodeColumn {
                get {
                    return this.columnBarcode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdCostPriceColumn {
                get {
                    return this.columnProdCostPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailPriceColumn {
                get {
                    return this.columnRetailPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdPaymentExpColumn {
                get {
                    return this.columnProdPaymentExp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdABCColumn {
                get {
                    return this.columnProdABC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdTypeColumn {
                get {
                    return this.columnProdType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdSupplierColumn {
                get {
                    return this.columnProdSupplier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdWareHouseColumn {
                get {
                    return this.columnProdWareHouse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailCustString1Column {
                get {
                    return this.columnDetailCustString1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailCustString2Column {
                get {
                    return this.columnDetailCustString2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailCustNumber1Column {
                get {
                    return this.columnDetailCustNumber1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailCustNumber2Column {
                get {
                    return this.columnDetailCustNumber2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailCustBool1Column {
                get {
                    return this.columnDetailCustBool1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailCustBool2Column {
                get {
                    return this.columnDetailCustBool2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaymentMethodColumn {
                get {
                    return this.columnPaymentMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryMehtodColumn {
                get {
                    return this.columnDeliveryMehtod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CancelEmpColumn {
                get {
                    return this.columnCancelEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillMakerEmpColumn {
                get {
                    return this.columnBillMakerEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillReturnEmpColumn {
                get {
                    return this.columnBillReturnEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveManEmpColumn {
                get {
                    return this.columnReceiveManEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MakeBillDateColumn {
                get {
                    return this.columnMakeBillDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnDateColumn {
                get {
                    return this.columnReturnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveDateColumn {
                get {
                    return this.columnReceiveDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CancelDateColumn {
                get {
                    return this.columnCancelDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsPrintedColumn {
                get {
                    return this.columnIsPrinted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsReturnedColumn {
                get {
                    return this.columnIsReturned;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustString1Column {
                get {
                    return this.columnDeliveryCustString1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustString2Column {
                get {
                    return this.columnDeliveryCustString2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustNumber1Column {
                get {
                    return this.columnDeliveryCustNumber1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustNumber2Column {
                get {
                    return this.columnDeliveryCustNumber2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustBool1Column {
                get {
                    return this.columnDeliveryCustBool1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryCustBool2Column {
                get {
                    return this.columnDeliveryCustBool2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public event DelReport.MergeDetailRowChangeEventHandler MergeDetailRowChanging;

            public event DelReport.MergeDetailRowChangeEventHandler MergeDetailRowChanged;

            public event DelReport.MergeDetailRowChangeEventHandler MergeDetailRowDeleting;

            public event DelReport.MergeDetailRowChangeEventHandler MergeDetailRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMergeDetailRow(MergeDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MergeDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MergeDetailRow NewMergeDetailRow() {
                return ((MergeDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MergeDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MergeDetailRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMergeDetailRow(MergeDetailRow row) {
                this.Rows.Remove(row);
            }

            static MergeDetailDataTable() {
                ReportConfigEx.Startup();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MyInfoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnCompanyName;

            private global::System.Data.DataColumn columnAbbreviateName;

            private global::System.Data.DataColumn columnEnglishName;

            private global::System.Data.DataColumn columnAddress;

            private global::System.Data.DataColumn columnWebSite;

            private global::System.Data.DataColumn columnPhone;

            private global::System.Data.DataColumn columnFax;

            private global::System.Data.DataColumn columnEmail;

            private global::System.Data.DataColumn columnLogoImage;

            private global::System.Data.DataColumn columnOpenBank;

            private global::System.Data.DataColumn columnBankAccount;

            private global::System.Data.DataColumn columnTaxNo;

            private global::System.Data.DataColumn columnQQ;

            private global::System.Data.DataColumn columnPostCode;

            private global::System.Data.DataColumn columnMainProducts;

            private global::System.Data.DataColumn columnLinkMan;
            
            private MyInfoRowChangeEventHandler rowChangingHandler;
            
            private MyInfoRowChangeEventHandler rowChangedHandler;
            
            private MyInfoRowChangeEventHandler rowDeletingHandler;
            
            private MyInfoRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected MyInfoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanyNameColumn {
                get {
                    return this.columnCompanyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbbreviateNameColumn {
                get {
                    return this.columnAbbreviateName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnglishNameColumn {
                get {
                    return this.columnEnglishName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WebSiteColumn {
                get {
                    return this.columnWebSite;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhoneColumn {
                get {
                    return this.columnPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaxColumn {
                get {
                    return this.columnFax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogoImageColumn {
                get {
                    return this.columnLogoImage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenBankColumn {
                get {
                    return this.columnOpenBank;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankAccountColumn {
                get {
                    return this.columnBankAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaxNoColumn {
                get {
                    return this.columnTaxNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QQColumn {
                get {
                    return this.columnQQ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PostCodeColumn {
                get {
                    return this.columnPostCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MainProductsColumn {
                get {
                    return this.columnMainProducts;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkManColumn {
                get {
                    return this.columnLinkMan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public event DelReport.MyInfoRowChangeEventHandler MyInfoRowChanging;

            public event DelReport.MyInfoRowChangeEventHandler MyInfoRowChanged;

            public event DelReport.MyInfoRowChangeEventHandler MyInfoRowDeleting;

            public event DelReport.MyInfoRowChangeEventHandler MyInfoRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMyInfoRow(MyInfoRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MyInfoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MyInfoRow NewMyInfoRow() {
                return ((MyInfoRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MyInfoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MyInfoRow);
            }

            static MyInfoDataTable() {
                ReportConfigEx.Startup();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DeliveryConfigDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnDefaultCarID;

            private global::System.Data.DataColumn columnDefaultSalesManID;

            private global::System.Data.DataColumn columnDefaultPaymentMethodID;

            private global::System.Data.DataColumn columnDefaultDelMethodID;

            private global::System.Data.DataColumn columnDefaultAugreenmentNO;

            private global::System.Data.DataColumn columnDefaultProd;

            private global::System.Data.DataColumn columnMaxProdLine;

            private global::System.Data.DataColumn columnDefaultAddDay;

            private global::System.Data.DataColumn columnDefaultListDayNum;

            private global::System.Data.DataColumn columnUnitPriceFrom;

            private global::System.Data.DataColumn columnSalesManFrom;

            private global::System.Data.DataColumn columnWeightExpression;

            private global::System.Data.DataColumn columnMoneyExpression;

            private global::System.Data.DataColumn columnCostExpression;

            private global::System.Data.DataColumn columnProdFrom;

            private global::System.Data.DataColumn columnSaveActive;

            private global::System.Data.DataColumn columnOpenActive;

            private global::System.Data.DataColumn columnDefaultCursor;

            private global::System.Data.DataColumn columnCostFrom;

            private global::System.Data.DataColumn columnCarFrom;

            private global::System.Data.DataColumn columnDisplayProdName;

            private global::System.Data.DataColumn columnDisplayProdABC;

            private global::System.Data.DataColumn columnDisplayProdSpec;

            private global::System.Data.DataColumn columnDisplayProdUnit;

            private global::System.Data.DataColumn columnDisplayUnitPrice;

            private global::System.Data.DataColumn columnDisplayQuantity;

            private global::System.Data.DataColumn columnDispalyAmount;

            private global::System.Data.DataColumn columnDisplayDiscount;

            private global::System.Data.DataColumn columnDisplayCarNO;

            private global::System.Data.DataColumn columnDisplaySalesMan;

            private global::System.Data.DataColumn columnDisplayPaymentMethod;

            private global::System.Data.DataColumn columnDisplayDelMethod;

            private global::System.Data.DataColumn columnDisplayDelNote;

            private global::System.Data.DataColumn columnDisplayUnitCost;

            private global::System.Data.DataColumn columnDisplayUnitWeight;

            private global::System.Data.DataColumn columnDisplayMaterials;

            private global::System.Data.DataColumn columnDisplayPack;

            private global::System.Data.DataColumn columnDisplayColor;

            private global::System.Data.DataColumn columnDisplaySupplier;

            private global::System.Data.DataColumn columnDisplayProdCustInfo1;

            private global::System.Data.DataColumn columnDisplayProdCustInfo2;

            private global::System.Data.DataColumn columnDisplayProdCustInfo3;

            private global::System.Data.DataColumn columnDisplayProdCustInfo4;

            private global::System.Data.DataColumn columnDisplayProdCustInfo5;

            private global::System.Data.DataColumn columnDisplayProdCustInfo6;

            private global::System.Data.DataColumn columnDisplayWeight;

            private global::System.Data.DataColumn columnDisplayWeight2;

            private global::System.Data.DataColumn columnDisplayQuantity2;

            private global::System.Data.DataColumn columnDisplayLength2;

            private global::System.Data.DataColumn columnDisplayLength;

            private global::System.Data.DataColumn columnDisplayDetailNote;

            private global::System.Data.DataColumn columnDisplayDetailNote2;

            private global::System.Data.DataColumn columnDisplayDetailNote3;

            private global::System.Data.DataColumn columnDisplayDetailNote4;

            private global::System.Data.DataColumn columnDisplayOrderBillNO;

            private global::System.Data.DataColumn columnDefaultDelTemplate;

            private global::System.Data.DataColumn columnDefaultPrinter;

            private global::System.Data.DataColumn columnDefaultLicateText;

            private global::System.Data.DataColumn columnDefaultRemark;

            private global::System.Data.DataColumn columnEnableInputUnitPrice;

            private global::System.Data.DataColumn columnEnableModifyAmount;

            private global::System.Data.DataColumn columnEnableModifyUnitWeight;

            private global::System.Data.DataColumn columnEnableModifyWeight;

            private global::System.Data.DataColumn columnEnableModifyLength;

            private global::System.Data.DataColumn columnEnableModifyUnit;

            private global::System.Data.DataColumn columnEnableBatchDelete;

            private global::System.Data.DataColumn columnAllowModifyAfterReturn;

            private global::System.Data.DataColumn columnAllowNoUnitPrice;

            private global::System.Data.DataColumn columnAllowNoQuantity;

            private global::System.Data.DataColumn columnNeedReturnRen;

            private global::System.Data.DataColumn columnAllowNoUnit;

            private global::System.Data.DataColumn columnAllowModifyAfterPrint;

            private global::System.Data.DataColumn columnAllowModifyDelNO;

            private global::System.Data.DataColumn columnAllowModifyRecNO;

            private global::System.Data.DataColumn columnAllowModifyProdNO;

            private global::System.Data.DataColumn columnAllowModifyCustNO;

            private global::System.Data.DataColumn columnDisplayPreviewDlg;

            private global::System.Data.DataColumn columnDisplayTemplateDlg;

            private global::System.Data.DataColumn columnDisplayAllCost;

            private global::System.Data.DataColumn columnEnableModifyCost;

            private global::System.Data.DataColumn columnEnableModifyUnitCost;
            
            private DeliveryConfigRowChangeEventHandler rowChangingHandler;
            
            private DeliveryConfigRowChangeEventHandler rowChangedHandler;
            
            private DeliveryConfigRowChangeEventHandler rowDeletingHandler;
            
            private DeliveryConfigRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DeliveryConfigDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultCarIDColumn {
                get {
                    return this.columnDefaultCarID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultSalesManIDColumn {
                get {
                    return this.columnDefaultSalesManID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultPaymentMethodIDColumn {
                get {
                    return this.columnDefaultPaymentMethodID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultDelMethodIDColumn {
                get {
                    return this.columnDefaultDelMethodID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultAugreenmentNOColumn {
                get {
                    return this.columnDefaultAugreenmentNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultProdColumn {
                get {
                    return this.columnDefaultProd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxProdLineColumn {
                get {
                    return this.columnMaxProdLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultAddDayColumn {
                get {
                    return this.columnDefaultAddDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultListDayNumColumn {
                get {
                    return this.columnDefaultListDayNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitPriceFromColumn {
                get {
                    return this.columnUnitPriceFrom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesManFromColumn {
                get {
                    return this.columnSalesManFrom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeightExpressionColumn {
                get {
                    return this.columnWeightExpression;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MoneyExpressionColumn {
                get {
                    return this.columnMoneyExpression;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostExpressionColumn {
                get {
                    return this.columnCostExpression;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdFromColumn {
                get {
                    return this.columnProdFrom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaveActiveColumn {
                get {
                    return this.columnSaveActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenActiveColumn {
                get {
                    return this.columnOpenActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultCursorColumn {
                get {
                    return this.columnDefaultCursor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostFromColumn {
                get {
                    return this.columnCostFrom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CarFromColumn {
                get {
                    return this.columnCarFrom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayProdNameColumn {
                get {
                    return this.columnDisplayProdName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayProdABCColumn {
                get {
                    return this.columnDisplayProdABC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayProdSpecColumn {
                get {
                    return this.columnDisplayProdSpec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayProdUnitColumn {
                get {
                    return this.columnDisplayProdUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayUnitPriceColumn {
                get {
                    return this.columnDisplayUnitPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayQuantityColumn {
                get {
                    return this.columnDisplayQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DispalyAmountColumn {
                get {
                    return this.columnDispalyAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayDiscountColumn {
                get {
                    return this.columnDisplayDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayCarNOColumn {
                get {
                    return this.columnDisplayCarNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplaySalesManColumn {
                get {
                    return this.columnDisplaySalesMan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayPaymentMethodColumn {
                get {
                    return this.columnDisplayPaymentMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayDelMethodColumn {
                get {
                    return this.columnDisplayDelMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayDelNoteColumn {
                get {
                    return this.columnDisplayDelNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayUnitCostColumn {
                get {
                    return this.columnDisplayUnitCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayUnitWeightColumn {
                get {
                    return this.columnDisplayUnitWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayMaterialsColumn {
                get {
                    return this.columnDisplayMaterials;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayPackColumn {
                get {
                    return this.columnDisplayPack;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayColorColumn {
                get {
                    return this.columnDisplayColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplaySupplierColumn {
                get {
                    return this.columnDisplaySupplier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayProdCustInfo1Column {
                get {
                    return this.columnDisplayProdCustInfo1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayProdCustInfo2Column {
                get {
                    return this.columnDisplayProdCustInfo2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayProdCustInfo3Column {
                get {
                    return this.columnDisplayProdCustInfo3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayProdCustInfo4Column {
                get {
                    return this.columnDisplayProdCustInfo4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayProdCustInfo5Column {
                get {
                    return this.columnDisplayProdCustInfo5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayProdCustInfo6Column {
                get {
                    return this.columnDisplayProdCustInfo6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayWeightColumn {
                get {
                    return this.columnDisplayWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayWeight2Column {
                get {
                    return this.columnDisplayWeight2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayQuantity2Column {
                get {
                    return this.columnDisplayQuantity2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayLength2Column {
                get {
                    return this.columnDisplayLength2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayLengthColumn {
                get {
                    return this.columnDisplayLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayDetailNoteColumn {
                get {
                    return this.columnDisplayDetailNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayDetailNote2Column {
                get {
                    return this.columnDisplayDetailNote2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayDetailNote3Column {
                get {
                    return this.columnDisplayDetailNote3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayDetailNote4Column {
                get {
                    return this.columnDisplayDetailNote4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayOrderBillNOColumn {
                get {
                    return this.columnDisplayOrderBillNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultDelTemplateColumn {
                get {
                    return this.columnDefaultDelTemplate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultPrinterColumn {
                get {
                    return this.columnDefaultPrinter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultLicateTextColumn {
                get {
                    return this.columnDefaultLicateText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultRemarkColumn {
                get {
                    return this.columnDefaultRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableInputUnitPriceColumn {
                get {
                    return this.columnEnableInputUnitPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableModifyAmountColumn {
                get {
                    return this.columnEnableModifyAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableModifyUnitWeightColumn {
                get {
                    return this.columnEnableModifyUnitWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableModifyWeightColumn {
                get {
                    return this.columnEnableModifyWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableModifyLengthColumn {
                get {
                    return this.columnEnableModifyLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableModifyUnitColumn {
                get {
                    return this.columnEnableModifyUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableBatchDeleteColumn {
                get {
                    return this.columnEnableBatchDelete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowModifyAfterReturnColumn {
                get {
                    return this.columnAllowModifyAfterReturn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowNoUnitPriceColumn {
                get {
                    return this.columnAllowNoUnitPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowNoQuantityColumn {
                get {
                    return this.columnAllowNoQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NeedReturnRenColumn {
                get {
                    return this.columnNeedReturnRen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowNoUnitColumn {
                get {
                    return this.columnAllowNoUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowModifyAfterPrintColumn {
                get {
                    return this.columnAllowModifyAfterPrint;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowModifyDelNOColumn {
                get {
                    return this.columnAllowModifyDelNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowModifyRecNOColumn {
                get {
                    return this.columnAllowModifyRecNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowModifyProdNOColumn {
                get {
                    return this.columnAllowModifyProdNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowModifyCustNOColumn {
                get {
                    return this.columnAllowModifyCustNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayPreviewDlgColumn {
                get {
                    return this.columnDisplayPreviewDlg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayTemplateDlgColumn {
                get {
                    return this.columnDisplayTemplateDlg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayAllCostColumn {
                get {
                    return this.columnDisplayAllCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableModifyCostColumn {
                get {
                    return this.columnEnableModifyCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableModifyUnitCostColumn {
                get {
                    return this.columnEnableModifyUnitCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public event DeliveryConfigRowChangeEventHandler DeliveryConfigRowChanging;
            
            public event DeliveryConfigRowChangeEventHandler DeliveryConfigRowChanged;
            
            public event DeliveryConfigRowChangeEventHandler DeliveryConfigRowDeleting;
            
            public event DeliveryConfigRowChangeEventHandler DeliveryConfigRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDeliveryConfigRow(DeliveryConfigRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DeliveryConfigDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeliveryConfigRow NewDeliveryConfigRow() {
                return ((DeliveryConfigRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DeliveryConfigRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DeliveryConfigRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDeliveryConfigRow(DeliveryConfigRow row) {
                this.Rows.Remove(row);
            }

            static DeliveryConfigDataTable() {
                ReportConfigEx.Startup();
            }
        }
    }
}
