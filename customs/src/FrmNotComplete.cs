namespace customs
{
    /// <summary>
    /// 待核销: the deposit records of batches whose deposit came back, not yet written off.
    /// </summary>
    public class FrmNotComplete : FrmWorkList
    {
        public FrmNotComplete()
        {
            base.Name = "FrmNotComplete";
            this.Text = "待核销";
            this.ListSql = "select BGShipID,BGShipBatch,ModId,FeeType,Amount,WorkStatus,PayStatus,RetrieveStatus from BGShipRecord where WorkStatus not in('保证金退回','已核销') and isnull(RetrieveStatus,'未退还') in ('未退还','退还中') and FeeType='保证金' and BGShipBatch in(select BGShipBatch from BGShipRecord where isnull(WorkStatus,'未知')='保证金退回' and ModId like 'G02%') and ModId like 'G0102%' order by BGShipID";
        }
    }
}
