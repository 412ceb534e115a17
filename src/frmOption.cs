namespace WebUpdateZ
{
	using System;
	using System.Windows.Forms;

    public partial class frmOption : Form
    {
    public frmOption()
    {
        InitializeComponent();
    }

    private void frmOption_Load(object sender, EventArgs e)
    {
        this.Text = mdlCommon.PROJECT_NAME + mdlCommon.strctMySubject.sSubjectNameJP;
        // 'レジストリの年度選択をチェックボックスに反映し、旧バージョンの過去問データフォルダを継承
        mdlCommon.SET_OPTION typObject = new mdlCommon.SET_OPTION();
        chk2000.Checked = mdlCommon.strctMySubject.b2000; typObject.chk2000 = chk2000;
        chk2001.Checked = mdlCommon.strctMySubject.b2001; typObject.chk2001 = chk2001;
        chk2002.Checked = mdlCommon.strctMySubject.b2002; typObject.chk2002 = chk2002;
        chk2003.Checked = mdlCommon.strctMySubject.b2003; typObject.chk2003 = chk2003;
        chk2004.Checked = mdlCommon.strctMySubject.b2004; typObject.chk2004 = chk2004;
        chk2005.Checked = mdlCommon.strctMySubject.b2005; typObject.chk2005 = chk2005;
        chk2006.Checked = mdlCommon.strctMySubject.b2006; typObject.chk2006 = chk2006;
        chk2007.Checked = mdlCommon.strctMySubject.b2007; typObject.chk2007 = chk2007;
        chk2008.Checked = mdlCommon.strctMySubject.b2008; typObject.chk2008 = chk2008;
        chk2009.Checked = mdlCommon.strctMySubject.b2009; typObject.chk2009 = chk2009;
        chk2010.Checked = mdlCommon.strctMySubject.b2010; typObject.chk2010 = chk2010;
        chk2011.Checked = mdlCommon.strctMySubject.b2011; typObject.chk2011 = chk2011;
        chk2012.Checked = mdlCommon.strctMySubject.b2012; typObject.chk2012 = chk2012;
        chk2013.Checked = mdlCommon.strctMySubject.b2013; typObject.chk2013 = chk2013;
        chk2014.Checked = mdlCommon.strctMySubject.b2014; typObject.chk2014 = chk2014;
        chk2015.Checked = mdlCommon.strctMySubject.b2015; typObject.chk2015 = chk2015;
        chk2016.Checked = mdlCommon.strctMySubject.b2016; typObject.chk2016 = chk2016;
        chk2017.Checked = mdlCommon.strctMySubject.b2017; typObject.chk2017 = chk2017;
        mdlCommon.GetOldXamDataDir(ref typObject);
    }
    }
}
