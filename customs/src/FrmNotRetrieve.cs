/*
 * Only the exact title 待付款 lists unpaid records, with a missing PayStatus counting as unpaid; any
 * other title lists paid deposit records. Both lists keep G0102 modules and leave out records
 * whose deposit came back, and FrmWorkList shows whatever ListSql holds.
 */
namespace customs
{
    /// <summary>
    /// 待交保证金 / 待付款: the shipment records behind either count; the title picks which.
    /// </summary>
    public class FrmNotRetrieve : FrmWorkList
    {
        public FrmNotRetrieve(string title)
        {
            base.Name = "FrmNotRetrieve";
            this.Text = title;
            if (title == "待付款")
            {
                //待付款
                this.ListSql = "select BGShipID,BGShipBatch,ModId,FeeType,Amount,WorkStatus,PayStatus from BGShipRecord where WorkStatus<>'保证金退回' and  isnull(PayStatus,'未支付')<>'已支付' and ModId like 'G0102%' order by BGShipID";
            }
            else
            {
                //待交保证金
                this.ListSql = "select BGShipID,BGShipBatch,ModId,FeeType,Amount,WorkStatus,PayStatus from BGShipRecord where WorkStatus<>'保证金退回' and  isnull(PayStatus,'未支付')='已支付' and FeeType='保证金' and ModId like 'G0102%' order by BGShipID";
            }
        }
    }
}
