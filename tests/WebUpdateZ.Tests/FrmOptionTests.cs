using System.Windows.Forms;
using Xunit;

namespace WebUpdateZ.Tests
{
    public class FrmOptionTests : SubjectFixture
    {
        [Fact]
        public void TheWindowShowsTheSelectedYearsAndThoseWhoseFoldersExist()
        {
            SetUser("Select08", "true");
            SetMachine("XAM2017", "DataDir12", DataFolder("2012"));
            SetMachine("XAM2017", "DataDir14", System.IO.Path.Combine(Folder, "missing"));
            mdlCommon.strctMySubject.sUserLevelWindows = "user";
            // No message box may appear while the registry is read; an empty list of captions
            // means it ran without complaint.
            Assert.Empty(Answering("OK", ReadRegistry));

            using (var form = new frmOption())
            {
                form.Show();

                Assert.Equal(mdlCommon.PROJECT_NAME + "科目", form.Text);
                for (int year = 2000; year <= 2017; year++)
                {
                    var box = (CheckBox)form.Controls["chk" + year];
                    Assert.Equal(year.ToString(), box.Text);
                    // Only 2008, selected by the user value, and 2012, whose folder exists, are
                    // ticked. 2014's folder is missing, so it stays clear.
                    Assert.True(box.Checked == (year == 2008 || year == 2012), "chk" + year);
                }
            }
        }
    }
}
