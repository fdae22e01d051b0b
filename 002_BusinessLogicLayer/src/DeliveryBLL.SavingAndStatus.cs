/*
 * Saves delivery bills and drives their status changes. Update writes every edited row from the
 * delivery form in one transaction across six adapters and accepts changes only once that
 * transaction completes. Delete removes the detail lines and the bill in one transaction. The
 * status setters follow one pattern. If the bill is already in the target state, nothing happens.
 * The canceled and returned states block each other, and a blocked change is refused with a
 * message. Otherwise the setter stamps the date and the employee, then saves through SaveStatus
 * only when save is true.
 */
using System;
using System.Data;
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public partial class DeliveryBLL
    {
        /// <summary>
        /// 在一个事务中保存送货单窗体改动过的全部数据：基本信息（车号、送货方式、付款方式、单位、颜色、包装、材质）、
        /// 员工、客户、产品、送货单和它的明细。全部成功后各行各表接受改动；出错时回滚并抛出异常。
        /// </summary>
        public bool Update(DeliveryRow delRow, CustomerRow custRow, BaseInfoRow carRow, EmployeeRow salesManRow, BaseInfoRow delMethodRow,
            BaseInfoRow paymentRow, DeliveryDetailDataTable detailTable, ProductDataTable prodTable, BaseInfoDataTable unitTable,
            BaseInfoDataTable colorTable, BaseInfoDataTable packTable, BaseInfoDataTable materialsTable, EmployeeRow userRow, EmployeeRow operRow)
        {
            BaseInfoTableAdapter baseAda = BllManager.BaseBLL.Ada;
            EmployeeTableAdapter empAda = BllManager.EmpBLL.Ada;
            CustomerTableAdapter custAda = BllManager.CustBLL.Ada;
            ProductTableAdapter prodAda = BllManager.ProdBLL.Ada;
            DeliveryDetailTableAdapter detailAda = BllManager.DelDetailBLL.Ada;
            InTrans(() =>
            {
                // Car, delivery method and payment rows, and the unit, color, pack and material
                // tables, all live in the base-info table, so one adapter writes each change set
                // in turn.
                foreach (DataRow[] rows in new[] { Changes(carRow), Changes(delMethodRow), Changes(paymentRow),
                    Changes(unitTable), Changes(colorTable), Changes(packTable), Changes(materialsTable) })
                {
                    baseAda.Update(rows);
                }
                // Salesman, user and operator are all Employee rows and share one adapter.
                foreach (DataRow[] rows in new[] { Changes(salesManRow), Changes(userRow), Changes(operRow) })
                {
                    empAda.Update(rows);
                }
                // Order: the customer and the products are written before the bill, and the bill
                // before its detail lines.
                custAda.Update(Changes(custRow));
                prodAda.Update(Changes(prodTable));
                Ada.Update(Changes(delRow));
                detailAda.Update(Changes(detailTable));
            }, Ada, baseAda, empAda, custAda, prodAda, detailAda);
            // Rows and tables are accepted only after InTrans returns. If it throws, everything
            // keeps its pending state and the same changes can be saved again. Null arguments are
            // skipped.
            foreach (DataRow row in new DataRow[] { carRow, delMethodRow, paymentRow, salesManRow, userRow, operRow, custRow, delRow })
            {
                row?.AcceptChanges();
            }
            foreach (DataTable table in new DataTable[] { unitTable, colorTable, packTable, materialsTable, prodTable, detailTable })
            {
                table?.AcceptChanges();
            }
            // Always true once the transaction body has completed.
            return true;
        }

        /// <summary>
        /// 删除送货单时在同一事务中删除它的明细
        /// </summary>
        public override bool Delete(DataRow dataRow)
        {
            // A row already marked Deleted has only its Original version, and reading Current
            // would throw, so BillID is taken from Original in that case.
            Guid billID = (Guid)dataRow["BillID", dataRow.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current];
            DeliveryDetailTableAdapter detailAda = BllManager.DelDetailBLL.Ada;
            bool deleted = false;
            InTrans(() =>
            {
                // The detail lines go first and the bill row second, both inside the same
                // transaction.
                detailAda.DeleteByBillID(billID);
                deleted = Update(dataRow);
            }, Ada, detailAda);
            return deleted;
        }

        /// <summary>
        /// 送货单必须有单号和客户
        /// </summary>
        public override bool CheckAddContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            // The && stops at the first missing field, so only one message is recorded; a row
            // missing both BillNO and CustID reports only the bill number.
            return Required(dataRow, "BillNO", "单号不能为空！", errMsg) && Required(dataRow, "CustID", "还没有选择客户", errMsg);
        }

        /// <summary>
        /// 已作废的单据不能修改
        /// </summary>
        public override bool CanModify(DataRow dataRow, ValidateOperResult errMsg)
        {
            // A bill that is not canceled passes; a canceled one records the refusal on BillStatus
            // and yields false.
            return !IsCanceled((DeliveryRow)dataRow) || Refuse((DeliveryRow)dataRow, "已作废，不能修改！", "BillStatus", errMsg);
        }

        /// <summary>
        /// 签回（记下签回日期）或反签回（清除签回日期和签回人）。已作废的单据不能签回；已是该状态的单据不变。
        /// </summary>
        /// <param name="save">是否立即保存到数据库</param>
        public bool SetReturnStatus(bool returned, DataRow row, ValidateOperResult errMsg, bool save)
        {
            DeliveryRow del = (DeliveryRow)row;
            // Already in the requested state: nothing is changed or saved, and true is returned.
            if (del.IsReturned == returned)
            {
                return true;
            }
            // Only the move to returned is blocked for a canceled bill; un-returning a canceled
            // bill is still allowed.
            if (returned && IsCanceled(del))
            {
                return Refuse(del, "已作废，不能签回！", "IsReturned", errMsg);
            }
            del.IsReturned = returned;
            // Returning stamps the current time. Un-returning clears ReturnDate and, below, the
            // returning employee. Returning itself leaves BillReturnEmpID as it was.
            del["ReturnDate"] = returned ? (object)DateTime.Now : DBNull.Value;
            if (!returned)
            {
                del["BillReturnEmpID"] = DBNull.Value;
            }
            return SaveStatus(del, save);
        }

        /// <summary>
        /// 设置单据状态
        /// </summary>
        public bool SetBillStatus(string status, DataRow row, ValidateOperResult errMsg, bool save)
        {
            return SetBillStatus(status, row, errMsg, save, null);
        }

        /// <summary>
        /// 设置单据状态；作废时记下作废人和作废日期。已签回的单据不能作废；已是该状态的单据不变。
        /// </summary>
        /// <param name="empID">操作的员工，可为 null</param>
        public bool SetBillStatus(string status, DataRow row, ValidateOperResult errMsg, bool save, Guid? empID)
        {
            DeliveryRow del = (DeliveryRow)row;
            // A null BillStatus never counts as equal, so a bill with no status always takes the
            // new one.
            if (!del.IsBillStatusNull() && del.BillStatus == status)
            {
                return true;
            }
            // Only cancelling is blocked for a returned bill; any other status may be set.
            if (status == BllStatus.Canceled && del.IsReturned)
            {
                return Refuse(del, "已签回，不能作废！", "BillStatus", errMsg);
            }
            del.BillStatus = status;
            if (status == BllStatus.Canceled)
            {
                // Casting the nullable to object makes a null empID null, which ?? turns into
                // DBNull.Value; a set empID stores its Guid.
                del["CancelEmpID"] = (object)empID ?? DBNull.Value;
                del.CancelDate = DateTime.Now;
            }
            return SaveStatus(del, save);
        }

        /// <summary>
        /// 收款（过账）：记下收款日期和收款人。已作废的单据不能收款；已是该状态的单据不变。
        /// </summary>
        /// <param name="empID">收款的员工，可为 null</param>
        public bool SetBillOver(bool over, DataRow row, ValidateOperResult errMsg, bool save, Guid? empID)
        {
            DeliveryRow del = (DeliveryRow)row;
            if (del.IsOver == over)
            {
                return true;
            }
            if (over && IsCanceled(del))
            {
                return Refuse(del, "已作废，不能收款！", "IsOver", errMsg);
            }
            del.IsOver = over;
            // Clearing IsOver keeps the earlier ReceiveDate and receiver; only setting it stamps
            // them.
            if (over)
            {
                del.ReceiveDate = DateTime.Now;
                del["ReceiveManEmpID"] = (object)empID ?? DBNull.Value;
            }
            return SaveStatus(del, save);
        }

        /// <summary>
        /// 设为已打印或未打印
        /// </summary>
        public bool SetPrintStatus(bool printed, DataRow row, ValidateOperResult errMsg, bool save)
        {
            DeliveryRow del = (DeliveryRow)row;
            // There is no guard and no no-op check: the flag is always written, and with save true
            // the row is always updated.
            del.IsPrinted = printed;
            return SaveStatus(del, save);
        }

        /// <summary>
        /// A bill with no status counts as not canceled.
        /// </summary>
        private static bool IsCanceled(DeliveryRow del)
        {
            return !del.IsBillStatusNull() && del.BillStatus == BllStatus.Canceled;
        }

        /// <summary>
        /// 记录拒绝的原因（消息前加上单号）并返回 false
        /// </summary>
        private static bool Refuse(DeliveryRow del, string reason, string column, ValidateOperResult errMsg)
        {
            // Example: bill number N with the reason 已作废，不能修改！ gives 单号为“N”的单据已作废，不能修改！, recorded
            // against the given column.
            errMsg.AddRecord(del, "单号为“" + del["BillNO"] + "”的单据" + reason, column);
            return false;
        }

        /// <summary>
        /// With save false, the row changes only in memory and true is returned; otherwise the base
        /// Update(DataRow) decides the result.
        /// </summary>
        private bool SaveStatus(DeliveryRow del, bool save)
        {
            return !save || Update(del);
        }
    }
}
