/*
 * Lists paid G0102 records whose deposit has not come back and whose tax return status is missing,
 * 未退税 or 保存, for FrmWorkList to show.
 */
namespace customs
{
    /// <summary>
    /// 待退税: the shipment records behind the count.
    /// </summary>
    public class FrmNotReturn : FrmWorkList
    {
        public FrmNotReturn()
        {
            base.Name = "FrmNotReturn";
            this.Text = "待退税";
            this.ListSql = "select BGShipID,BGShipBatch,ModId,FeeType,Amount,WorkStatus,PayStatus,TaxReturnStatus from BGShipRecord where WorkStatus<>'保证金退回' and isnull(TaxReturnStatus,'未退税') in ('未退税','保存')  and PayStatus='已支付' and ModId like 'G0102%' order by BGShipID";
        }
    }
}
