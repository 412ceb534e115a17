using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WebUpdateZ.Tests
{
    public class GetOldXamDataDirTests : SubjectFixture
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with eighteen fresh,
        /// unticked boxes.
        /// </summary>
        private mdlCommon.SET_OPTION typObject = new mdlCommon.SET_OPTION
        {
            chk2000 = new CheckBox(), chk2001 = new CheckBox(), chk2002 = new CheckBox(), chk2003 = new CheckBox(),
            chk2004 = new CheckBox(), chk2005 = new CheckBox(), chk2006 = new CheckBox(), chk2007 = new CheckBox(),
            chk2008 = new CheckBox(), chk2009 = new CheckBox(), chk2010 = new CheckBox(), chk2011 = new CheckBox(),
            chk2012 = new CheckBox(), chk2013 = new CheckBox(), chk2014 = new CheckBox(), chk2015 = new CheckBox(),
            chk2016 = new CheckBox(), chk2017 = new CheckBox(),
        };

        private string older2003, newer2003;

        private bool result;

        /// <summary>
        /// The answer is returned by every message box shown. The list holds their captions in
        /// order, and result holds the method's return value.
        /// </summary>
        private List<string> Run(string userLevelWindows, string answer)
        {
            mdlCommon.strctMySubject.sUserLevel = "normal";
            mdlCommon.strctMySubject.sUserLevelWindows = userLevelWindows;
            return Answering(answer, () => result = mdlCommon.GetOldXamDataDir(ref typObject));
        }

        // XAM2010 is installed and holds 2003's folder; XAM2015, not installed, holds a newer one,
        // and a folder for 2008 that is gone. This edition has a folder for 2005.
        private void PrepareOlderEditions()
        {
            older2003 = DataFolder("old2003");
            newer2003 = DataFolder("new2003");
            // Only XAM2010 has an InstallDir, so it counts as an installed older edition. XAM2015
            // only holds values.
            SetMachine("XAM2010", "InstallDir", Folder);
            SetMachine("XAM2010", "DataDir03", older2003);
            SetMachine("XAM2015", "DataDir03", newer2003);
            SetMachine("XAM2015", "DataDir08", Path.Combine(Folder, "missing"));
            SetMachine("XAM2017", "DataDir05", DataFolder("2005"));
        }

        [Fact]
        public void AnAdminWhoAnswersYesGetsTheNewestOlderFoldersWrittenAndTicked()
        {
            PrepareOlderEditions();

            // "Admin" and "admin" both get the admin behaviour, so the level is matched without
            // regard to case.
            List<string> boxes = Run("Admin", "Yes");

            Assert.True(result);
            Assert.Equal(new[] { mdlCommon.PROJECT_NAME + "科目　メッセージ" }, boxes);
            // XAM2015's folder wins over the installed XAM2010's, even though XAM2015 itself is
            // not installed.
            Assert.Equal(newer2003, GetMachine("XAM2017", "DataDir03"));
            Assert.True(typObject.chk2003.Checked);
            Assert.True(mdlCommon.strctMySubject.b2003);
            // The 2008 folder does not exist, so it is neither written nor ticked.
            Assert.Null(GetMachine("XAM2017", "DataDir08"));
            Assert.False(typObject.chk2008.Checked);
        }

        [Fact]
        public void AnAdminIsToldWhenTheFoldersCannotBeSaved()
        {
            SetMachine("XAM2010", "InstallDir", Folder);
            SetMachine("XAM2010", "DataDir03", DataFolder("2003"));
            // Writes under this edition's key fail. An error box then follows the question, yet
            // the method still returns true.
            BlockMachineKey();

            List<string> boxes = Run("admin", "Yes");

            Assert.True(result);
            Assert.Equal(new[] { mdlCommon.PROJECT_NAME + "科目　メッセージ", mdlCommon.MSGTTL_ERR }, boxes);
        }

        [Fact]
        public void AnAdminWhoAnswersNoChangesNothing()
        {
            PrepareOlderEditions();

            Assert.Single(Run("admin", "No"));

            Assert.True(result);
            Assert.Null(GetMachine("XAM2017", "DataDir03"));
            Assert.False(typObject.chk2003.Checked);
        }

        [Fact]
        public void AnAdminIsNotAskedWhenNoOlderEditionIsInstalled()
        {
            // No older edition has an InstallDir, so no question is asked and XAM2015's folder is
            // ignored.
            SetMachine("XAM2015", "DataDir03", DataFolder("2003"));

            Assert.Empty(Run("admin", "Yes"));

            Assert.True(result);
            Assert.Null(GetMachine("XAM2017", "DataDir03"));
            Assert.False(typObject.chk2003.Checked);
        }

        [Fact]
        public void AnotherUserGetsOnlyThisEditionsExistingFoldersTicked()
        {
            PrepareOlderEditions();
            // This edition's own folder for 2009 is missing, so 2009 must stay unticked.
            SetMachine("XAM2017", "DataDir09", Path.Combine(Folder, "missing"));

            Assert.Empty(Run("user", "Yes"));

            Assert.True(result);
            Assert.True(typObject.chk2005.Checked);
            Assert.True(mdlCommon.strctMySubject.b2005);
            Assert.False(typObject.chk2009.Checked);
            Assert.False(typObject.chk2003.Checked);
            Assert.Null(GetMachine("XAM2017", "DataDir03"));
        }

        [Fact]
        public void WithoutAUserLevelNothingHappensAndWithoutAWindowsLevelItFails()
        {
            SetMachine("XAM2017", "DataDir05", DataFolder("2005"));
            mdlCommon.strctMySubject.sUserLevelWindows = "user";
            // Called without Run, so sUserLevel is never set to "normal". Nothing is ticked and
            // true comes back.
            Assert.Empty(Answering("OK", () => result = mdlCommon.GetOldXamDataDir(ref typObject)));
            Assert.True(result);
            Assert.False(typObject.chk2005.Checked);

            // With no Windows level, one message box is shown and the method returns false.
            Assert.Single(Run(null, "OK"));
            Assert.False(result);
            Assert.False(typObject.chk2005.Checked);
        }
    }
}
