/*
 * Drives the xitongguanli page through its private controls and handlers by reflection. Each test
 * checks the effect on the database, the account grid, Skin.xml or the shortcut files. xUnit makes
 * a new instance for each test, so the constructor resets Mail, xinxitongbu, the admin userinfo
 * row, Boss and duankou row 5 every time. Parallel runs are off because every test shares that
 * database and the static skin state in DebugFoldClass. Save presses go through Baocun, which
 * closes the message boxes that would otherwise block the test. Stored values are compared with
 * fresh jiami output.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using dal;
using gy;
using xtfw;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test opens the page as Program does, against the xtfw database that db/schema.sql makes.
/// </summary>
public class xitongguanliTests : IDisposable
{
    /// <summary>
    /// Builds the expected ciphertexts; this works because jiami gives the same output for the same
    /// text.
    /// </summary>
    private readonly jiajiemi jm = new jiajiemi();
    private readonly Form zhuchuangti = new Form();
    /// <summary>
    /// The field initialiser creates the page before the constructor resets the tables; Kaiye shows
    /// it later.
    /// </summary>
    private xitongguanli ye = new xitongguanli();

    public xitongguanliTests()
    {
        // replace into restores the admin row and duankou 5 to known values, even after a test has
        // deleted or changed them.
        SqlHelper.ExecuteNonQuery("delete from Mail; delete from xinxitongbu; replace into userinfo values('admin','',now()); update Boss set HLGXPL=5,moneyID='RMB'; replace into duankou values('5','smtp.sina.com','25')");
    }
    public void Dispose()
    {
        // Disposing the form also disposes the page it holds.
        zhuchuangti.Dispose();
    }
    private void Kaiye()
    {
        ye.Dock = DockStyle.Fill;
        zhuchuangti.Controls.Add(ye);
        // Showing the form creates the page's handles and raises its Load. The tests then expect
        // the grid, the currency list and the shortcut list to be filled.
        zhuchuangti.Show();
    }
    private T Kj<T>(string name)
    {
        // A name that matches no field makes GetField return null, and the cast then throws
        // NullReferenceException.
        return (T)typeof(xitongguanli).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ye);
    }
    private object Dian(string name, params object[] canshu)
    {
        // Exceptions from the handler come out wrapped in a TargetInvocationException.
        return typeof(xitongguanli).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ye, canshu);
    }
    private DataGridView Wangge { get { return Kj<DataGridView>("jm_dgv_youxiang"); } }
    private object[] Hang(int i)
    {
        // Cell values come in designer column order: mailID, bianhao, Email, smtp, duankou,
        // Column1.
        return Wangge.Rows[i].Cells.Cast<DataGridViewCell>().Select(x => x.Value).ToArray();
    }
    private void Tianxie(string bianhao, string email, string hou, string mima)
    {
        Kj<TextBox>("jm_txt_bianhao").Text = bianhao;
        Kj<TextBox>("jm_txt_email").Text = email;
        Kj<ComboBox>("jm_cbox_emailhou").SelectedItem = hou;
        Kj<TextBox>("jm_txt_yxpswd").Text = mima;
    }
    private string Wenben(params string[] names)
    {
        // Joins the named controls' Text with single spaces, so three empty boxes give "  ".
        return string.Join(" ", names.Select(n => Kj<Control>(n).Text));
    }
    private void Dianhang(int i)
    {
        Wangge.Rows[i].Selected = true;
        // The row is selected first, then the click handler runs for column 0 of row i, as a real
        // click would do.
        Dian("jm_dgv_youxiang_CellClick", null, new DataGridViewCellEventArgs(0, i));
    }
    /// <summary>
    /// Presses Save and closes each message box it shows; returns how many it showed.
    /// </summary>
    private int Baocun()
    {
        int shu = 0;
        // The timer ticks on the UI thread while a message box's modal loop runs inside
        // PerformClick, so it can close that box. A save that shows no box returns 0.
        using (Timer t = new Timer { Interval = 50 })
        {
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Closes only one modal form per tick; a second box waits for the next tick.
                    if (f.Modal) { f.Close(); shu++; break; }
                }
            };
            t.Start();
            Kj<Button>("CSHSave").PerformClick();
        }
        return shu;
    }
    private DataRow Yihang(string sql)
    {
        // Throws IndexOutOfRangeException when the query returns no row.
        return SqlHelper.ExecuteDataTable(sql).Rows[0];
    }

    [Fact]
    public void XinZhanghuBaocun()
    {
        Kaiye();
        Tianxie("m1", "zhang", "@vip.qq.com", "pw");
        Assert.Equal(0, Baocun());
        DataRow r = Yihang("select * from Mail");
        // The stored row is expected to hold the encrypted full address, the encrypted typed name
        // and password, duankouID 3 for @vip.qq.com, and chushiEMail 0.
        Assert.Equal(new object[] { "m1", jm.jiami("zhang@vip.qq.com"), jm.jiami("zhang"), jm.jiami("pw"), "3", "0" }, new[] { r["mailID"], r["Email"], r["EmailName"], r["EmailPwd"], r["duankouID"], r["chushiEMail"] });
        // What is typed in jm_txt_bianhao ends up as mailID, and bianhao stays empty. The new
        // account is expected in the last grid row, decrypted, with smtp.qq.com and 465.
        Assert.Equal(new object[] { "m1", "", "zhang@vip.qq.com", "smtp.qq.com", "465", "0" }, Hang(Wangge.Rows.Count - 1));
        Assert.Equal("  ", Wenben("jm_txt_bianhao", "jm_txt_email", "jm_txt_yxpswd"));
    }

    [Fact]
    public void ChushiZhanghuGengxin()
    {
        // The account is stored with chushiEMail 1, which marks it as the initial one.
        new MailDAL().InsertMail("m1", "", jm.jiami("old@163.com"), jm.jiami("old"), jm.jiami("pw"), "1", "1");
        Kaiye();
        Dianhang(0);
        // Reusing m1 turns the save into an update of the clicked row, not an insert.
        Tianxie("m1", "xin", "@hotmail.com", "pw2");
        Assert.Equal(0, Baocun());
        DataRow r = Yihang("select * from Mail");
        Assert.Equal(new object[] { jm.jiami("xin@hotmail.com"), jm.jiami("pw2"), "4" }, new[] { r["Email"], r["EmailPwd"], r["duankouID"] });
        Assert.Equal(new object[] { "m1", "", "xin@hotmail.com", "smtp.live.com", "587", "1" }, Hang(0));
        // Because the account is flagged 1, the new encrypted address is expected in the admin
        // userinfo row as well, with nothing queued for sync.
        Assert.Equal(jm.jiami("xin@hotmail.com"), Yihang("select Email from userinfo where Username='admin'")[0]);
        Assert.Equal("0", SqlHelper.ExecuteScalar("select count(*) from xinxitongbu"));

        // With no userinfo row to change, a sync record is queued instead.
        SqlHelper.ExecuteNonQuery("delete from userinfo");
        // The row is clicked again so that the next save edits m1.
        Dianhang(0);
        Tianxie("m1", "wu", "@163.com", "pw3");
        Assert.Equal(0, Baocun());
        DataRow t = Yihang("select * from xinxitongbu");
        // The enum values are stored by name through ToString, with the encrypted address as
        // content.
        Assert.Equal(new object[] { "UpdateUser", jm.jiami("wu@163.com"), "本机电脑版", "UserInfo" }, new[] { t["TongbuType"], t["Neirong"], t["GuanLianType"], t["TableName"] });
    }

    [Fact]
    public void CuowuBeiJujue()
    {
        // With duankou 5, smtp.sina.com, gone, the last case (@sina.com) has no port row.
        SqlHelper.ExecuteNonQuery("delete from duankou where bianhaoID='5'");
        Kaiye();
        // Each case breaks one thing: an empty number, an empty name, no suffix, a space in the
        // name, an empty password, or a suffix with no duankou row.
        string[][] cuowu = {
            new[] { "", "zhang", "@163.com", "pw" },
            new[] { "m1", "", "@163.com", "pw" },
            new[] { "m1", "zhang", "", "pw" },
            new[] { "m1", "zh ang", "@163.com", "pw" },
            new[] { "m1", "zhang", "@163.com", "" },
            new[] { "m1", "zhang", "@sina.com", "pw" } };
        foreach (string[] c in cuowu)
        {
            Tianxie(c[0], c[1], c[2], c[3]);
            // Each refusal is expected to show exactly one message box.
            Assert.Equal(1, Baocun());
        }
        // No refused case may reach the table or the grid.
        Assert.Equal("0", SqlHelper.ExecuteScalar("select count(*) from Mail"));
        Assert.Equal(0, Wangge.Rows.Count);
    }

    [Fact]
    public void QuxiaoQingkongDianjiTianru()
    {
        new MailDAL().InsertMail("m1", "", jm.jiami("li@126.com"), jm.jiami("li"), jm.jiami("pw"), "2", "0");
        Kaiye();
        // Row index -1 is a header click, and it leaves the boxes empty.
        Dian("jm_dgv_youxiang_CellClick", null, new DataGridViewCellEventArgs(0, -1));
        Assert.Equal("", Kj<TextBox>("jm_txt_bianhao").Text);
        Dian("jm_dgv_youxiang_CellClick", null, new DataGridViewCellEventArgs(0, 0));
        // Clicking row 0 is expected to fill in the number and the decrypted name, and to pick
        // @126.com from the stored address.
        Assert.Equal("m1 li @126.com", Wenben("jm_txt_bianhao", "jm_txt_email", "jm_cbox_emailhou"));
        Kj<TextBox>("jm_txt_yxpswd").Text = "pw";
        // Cancel is expected to clear all three text boxes, including the password typed by hand.
        Kj<Button>("CSHCancel").PerformClick();
        Assert.Equal("  ", Wenben("jm_txt_bianhao", "jm_txt_email", "jm_txt_yxpswd"));
    }

    [Fact]
    public void PifuXieruSkinXml()
    {
        Kaiye();
        bool diaoyong = false;
        // Replaces the callback set by Program so the test can see that a skin change calls it.
        ye.c = delegate { diaoyong = true; };
        // Choosing this skin is expected to write its name and the ARGB values 255, 255, 134, 192
        // to Skin.xml beside the program, and to set the shared name and colour.
        Kj<ComboBox>("jmCboSkin").SelectedItem = "女性";
        XmlDocument doc = new XmlDocument();
        doc.Load(Path.Combine(Application.StartupPath, "Skin.xml"));
        Assert.Equal("女性 255 255 134 192", string.Join(" ", new[] { "MainSkin", "FormColorA", "FormColorR", "FormColorG", "FormColorB" }.Select(k => doc.SelectSingleNode("/skin/add[@key='" + k + "']/@value").Value)));
        Assert.Equal("女性", DebugFoldClass.Dqskin);
        // The colours are compared with ToArgb because Color equality also compares name and
        // known-colour state.
        Assert.Equal(System.Drawing.Color.FromArgb(255, 134, 192).ToArgb(), DebugFoldClass.Colorskin.ToArgb());
        Assert.True(diaoyong);
    }

    [Fact]
    public void PinlvXianzai1Dao20()
    {
        Kaiye();
        NumericUpDown n = Kj<NumericUpDown>("jmNumericUpDown1");
        // Each pair is the value set and the HLGXPL expected in the database: 50 is stored as 20,
        // 0 as 1, and 7 as 7, so the stored range is 1 to 20.
        foreach (int[] c in new[] { new[] { 50, 20 }, new[] { 0, 1 }, new[] { 7, 7 } })
        {
            n.Value = c[0];
            Assert.Equal(c[1].ToString(), new BossDAL().SelectBoss("HLGXPL"));
        }
    }

    [Fact]
    public void BenweibiZhiZaiJiazaiHouBaocun()
    {
        // XXX is no row in Money, so loading can't select it, and the next check shows that
        // loading left it unchanged.
        SqlHelper.ExecuteNonQuery("update Boss set moneyID='XXX'");
        Kaiye();
        Assert.Equal("XXX", new BossDAL().SelectBoss("moneyID"));
        // A change the user makes after load is expected to be saved at once.
        Kj<ComboBox>("jmComboBox1").SelectedValue = "USD";
        Assert.Equal("USD", new BossDAL().SelectBoss("moneyID"));
    }

    [Fact]
    public void TuochuKuaijiefangshi()
    {
        Kaiye();
        // With nothing selected, GetSelection returns null.
        Assert.Null(Dian("GetSelection"));
        ListViewItem xiang = Kj<ListView>("listView1").Items[0];
        string lnk = Path.Combine(Application.StartupPath, "lnks", xiang.Text + ".lnk");
        // The file is deleted first, so finding it afterwards shows that GetSelection wrote it.
        File.Delete(lnk);
        xiang.Selected = true;
        Assert.Equal(new[] { Application.StartupPath + "\\lnks\\" + xiang.Text + ".lnk" }, (string[])Dian("GetSelection"));
        // IWshShortcut.Save writes name=value lines, so the target can be read back as plain text.
        Assert.Contains("TargetPath=" + Application.ExecutablePath, File.ReadAllLines(lnk));

        // Runs DragOver with the given data and allowed effects, at position 0,0 with no keys
        // held, and returns the effect it chose.
        Func<IDataObject, DragDropEffects, DragDropEffects> tuoguo = (shuju, yunxu) =>
        {
            DragEventArgs e = new DragEventArgs(shuju, 0, 0, 0, yunxu, DragDropEffects.Copy);
            Dian("listView1_DragOver", null, e);
            return e.Effect;
        };
        DataObject wenjian = new DataObject(DataFormats.FileDrop, new[] { lnk });
        // A file drop that allows only Copy is accepted. The same drop that also allows Move is
        // refused, and so is plain text.
        Assert.Equal(DragDropEffects.Copy, tuoguo(wenjian, DragDropEffects.Copy));
        Assert.Equal(DragDropEffects.None, tuoguo(wenjian, DragDropEffects.Copy | DragDropEffects.Move));
        Assert.Equal(DragDropEffects.None, tuoguo(new DataObject(DataFormats.Text, "x"), DragDropEffects.Copy));
    }

    [Fact]
    public void YouxiangMingZhiShouZimuShuzi()
    {
        Func<char, bool> lanxia = k =>
        {
            KeyPressEventArgs e = new KeyPressEventArgs(k);
            Dian("jm_txt_email_KeyPress", null, e);
            return e.Handled;
        };
        // Letters, digits, underscore and backspace are let through; @, dot, space and hyphen are
        // swallowed.
        Assert.All("aZ09_\b", k => Assert.False(lanxia(k)));
        Assert.All("@. -", k => Assert.True(lanxia(k)));
    }

    [Fact]
    public void JiazaiXianshiZhanghuHeBenweibi()
    {
        // An initial account on duankou 5, with user number u1.
        new MailDAL().InsertMail("m1", "u1", jm.jiami("wang@sina.com"), jm.jiami("wang"), jm.jiami("pw"), "5", "1");
        SqlHelper.ExecuteNonQuery("update Boss set HLGXPL=9,moneyID='HKD'");
        Kaiye();
        // Loading is expected to decrypt the address and add smtp.sina.com and port 25 from
        // duankou.
        Assert.Equal(new object[] { "m1", "u1", "wang@sina.com", "smtp.sina.com", "25", "1" }, Hang(0));
        // The currency list is expected to hold the three rows of Money.
        Assert.Equal(3, Kj<ComboBox>("jmComboBox1").Items.Count);
        Assert.Equal("HKD", Kj<ComboBox>("jmComboBox1").SelectedValue);
        Assert.Equal(9, Kj<NumericUpDown>("jmNumericUpDown1").Value);
        // The first shortcut item's Tag is the program's own path, which the drag test expects as
        // the shortcut target.
        Assert.Equal(Application.ExecutablePath, Kj<ListView>("listView1").Items[0].Tag);
    }
}
