/*
 * Turns text into a hyphen-separated list of numbers and back, and saves each encryption through a
 * stored procedure. Encrypt_Click fills parallel parameter-name and value arrays, passes them to
 * DBConnect.DataOperation and reports the outcome in lblmsg through a client alert. Decrypt_Click
 * only reverses the numbers and shows the alert when parsing fails. Encrypt keeps its loop state
 * in instance fields.
 */
using System;
using System.Data;
using System.Web.UI;
using Microsoft.VisualBasic;
using AVKSDBMS;

public partial class _Default : System.Web.UI.Page
{

    private object[] objText = new object[5];
    private object[] objValue = new object[5];
    DBConnect AConn = new DBConnect();

    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void Encrypt_Click(object sender, EventArgs e)
    {
        txtResult.Text = Encrypt(txtEncrypt.Text);
        // AddPara has to fill objText before DataOperation runs, so that each parameter name lines
        // up by index with its value in objValue.
        AddPara();

        objValue[0] = "Insert";
        objValue[1] = 0;
        objValue[2] = txtEncrypt.Text;
        objValue[3] = txtResult.Text;
        objValue[4] = txtEncrypt.Text;

        DataTable dt = AConn.DataOperation("prTblResult", objText, objValue, "conn1");
        // An empty result table counts as a failed insert, and any returned row counts as success.
        if (dt.Rows.Count == 0)
        {
            lblmsg.Text = "Record Not Encrypted";
        }
        else
        {
            lblmsg.Text = "Record Encrypted Successfully";
        }


        ScriptManager.RegisterStartupScript(this, this.GetType(), "displayalertmessage", "Showalert();", true);

    }

    protected void Decrypt_Click(object sender, EventArgs e)
    {
        try
        {
            txtResult.Text = DecriptText(txtEncrypt.Text);
        }
        catch (Exception)
        {
            // Any piece that is not a number, including blank input, makes Convert.ToInt32 throw
            // and ends up here.
            txtResult.Text = "";
            lblmsg.Text = "Record Not Decrypted";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "displayalertmessage", "Showalert();", true);
        }
    }

    #region "supporting functions"

    private int Len;
    private int Pos;
    private char ChrSt;
    private int I;

    /// <summary>
    /// Each character code K becomes K*10-100 (times 20, then halved), so 'A' (65) gives 550 and
    /// "AB" gives "550-560". Pos only records whether a number has been written yet.
    /// </summary>
    public string Encrypt(string Pwd)
    {

        // password 入力値
        string Encrypt = "";
        Len = Pwd.Length; // 入力文字総数
        Pos = 0;
        I = 0;
        while (I < Len)
        {
            if (I == Len)
            {
                break; // 終了
            }
            ChrSt = Pwd[I]; // '一文字ずつになる

            int K = Strings.AscW(ChrSt); // シフトコード変更
            K = K * 20;
            K = K / 2;
            K = K - 100;

            if (Pos == 0)
            {
                Encrypt = Encrypt + K;
                Pos++;
            }
            else
            {
                // 二文字以上から
                Encrypt = Encrypt + "-" + K;
            }
            I++;
        }
        return Encrypt;
    }


    public string DecriptText(string password)
    {
        string text = "";
        string Val;

        string[] Nums = System.Text.RegularExpressions.Regex.Split(password.Trim(), "-"); //先頭と末尾のスペースを破棄
        for (int i = 0; i < Nums.Length; i++)
        {
            // Undoes Encrypt step by step: 550+100=650, times 2 is 1300, divided by 20 is 65,
            // which is 'A'.
            int num = Convert.ToInt32(Nums[i]) + 100;
            num = num * 2;
            num = num / 20;
            Val = Convert.ToString(Strings.ChrW(num));

            text += Val;
        }
        return text;
    }
    #endregion

    #region "Add Parameters"
    /// <summary>
    /// The names follow the order of objValue in Encrypt_Click: action, id, original text,
    /// encrypted text, then the plain text again.
    /// </summary>
    private void AddPara()
    {
        objText[0] = "@Action";
        objText[1] = "@EncId";
        objText[2] = "@OrgText";
        objText[3] = "@EncText";
        objText[4] = "@DecText";


    }
    #endregion
}
