namespace customs
{
    using customs_bll;
    using System;
    using System.Data;
    using System.Text;

    /// <summary>
    /// 内部消息: the user's unread messages; once shown they are marked read.
    /// </summary>
    public class FrmTrend : FrmWorkList
    {
        public FrmTrend()
        {
            base.Name = "FrmTrend";
            this.Text = "内部消息";
            this.ListSql = "select EmailID,SendUser,Title,Content,SendDate from Customs_UserEmail where UserId=@p0 and IfRead=0 order by SendDate desc,EmailID desc";
            this.ListArgs = new object[] { GlobaVariable.Var.Userid };
            // Runs after the base's Load handler has filled the grid.
            base.Load += new EventHandler(this.FrmTrend_Load);
        }

        private void FrmTrend_Load(object sender, EventArgs e)
        {
            DataTable dt = this.Grid_List.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }
            // Only the messages shown are marked, so one that arrives meanwhile stays unread.
            StringBuilder ids = new StringBuilder();
            object[] args = new object[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ids.Append(i == 0 ? "" : ",").Append("@p" + i);
                args[i] = dt.Rows[i]["EmailID"];
            }
            new CallService().ExcStr("update Customs_UserEmail set IfRead=1 where EmailID in (" + ids + ")", args);
        }
    }
}
