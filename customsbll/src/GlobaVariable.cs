using System.Data;

/// <summary>
/// 全局变量: the logged-in user and what the login loaded, shared by the program and its library.
/// </summary>
public class GlobaVariable
{
    public static GlobaVariable Var = new GlobaVariable();

    public int Userid;
    public string Username = "";
    public string ifaudit = "";
    public DataTable SysCodeTable = new DataTable();
    public string TipUrl = "";
    /// <summary>
    /// 服务器地址, such as http://127.0.0.1:8090; CallService sends every call there.
    /// </summary>
    public string ServerUrl = "";
}
