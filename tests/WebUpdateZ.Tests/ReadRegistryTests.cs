using System;
using System.IO;
using Xunit;

namespace WebUpdateZ.Tests
{
    public class ReadRegistryTests : SubjectFixture
    {
        [Fact]
        public void ReadsTheSubjectsValuesAndFallsBackWhereTheyAreEmpty()
        {
            string data2006 = DataFolder("2006");
            SetMachine("XAM2017", "InstallDir", @"D:\XAM");
            // Only the drive letter of TempDir is kept, "E".
            SetMachine("XAM2017", "TempDir", @"E:\Temp");
            SetMachine("XAM2017", "DataDir06", data2006);
            SetMachine("XAM2017", "DataDir07", Path.Combine(Folder, "missing"));
            // "True" counts as selected whatever its case. 2007 stays unselected here, with "yes"
            // and a missing folder.
            SetUser("Select06", "True");
            SetUser("Select07", "yes");
            // Leading digits are taken, so "12abc" gives 12.
            SetUser("TestMondaiOrder", "12abc");
            // "101" is left-padded with zeros to thirteen characters.
            SetUser("WebUpdateYear", "101");
            SetUser("ShowDialogTrayClear", "true");
            // Both flags start false, so the asserts show the missing 2007 folder switching its
            // flag on.
            mdlCommon.pb_bRefNone2006 = false;
            mdlCommon.pb_bRefNone2007 = false;

            Assert.Empty(Answering("OK", ReadRegistry));

            mdlCommon.SUBJECT_INFO subject = mdlCommon.strctMySubject;
            Assert.Equal(@"D:\XAM", subject.sInitInstallDir);
            Assert.Equal("E", subject.sInitTempDrive);
            Assert.Equal(data2006, subject.sDataDir[6]);
            Assert.False(mdlCommon.pb_bRefNone2006);
            Assert.True(mdlCommon.pb_bRefNone2007);
            Assert.True(subject.b2006);
            Assert.False(subject.b2007);
            Assert.Equal(12, subject.iTestMakeOrder);
            Assert.Equal("0000000000101", subject.sUpdateYear);
            Assert.False(subject.bShowDialogTrayClear);
            // Fallbacks of values that are not there.
            Assert.Equal("Normal", subject.sZenbunKensakuPreView);
            Assert.Equal("Auto", subject.sTestMakeOption);
            Assert.Equal("11100000", subject.sTestOutPutInfo);
            Assert.Equal(1, subject.iUpdateMode);
            Assert.Equal("normal", subject.sUserLevel);
            Assert.True(subject.bEnableRegDialog);
            Assert.True(subject.bShowDialogDocOpened);
        }

        [Fact]
        public void RecordsTheInstallDateOnceAndReadsItAfterwards()
        {
            // With no INSTDATE yet, the current time is stored under INFO in FORMAT_DATETIME.
            Assert.Empty(Answering("OK", ReadRegistry));

            Assert.Equal(mdlCommon.strctMySubject.dtInstallDate.ToString(mdlCommon.FORMAT_DATETIME), GetMachine("XAM2017", "INSTDATE", "INFO"));
            Assert.True(DateTime.Now - mdlCommon.strctMySubject.dtInstallDate < TimeSpan.FromMinutes(1));

            // An existing date is read back and never overwritten.
            SetMachine("XAM2017", "INSTDATE", "2020/01/02 03:04:05", "INFO");
            Assert.Empty(Answering("OK", ReadRegistry));

            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), mdlCommon.strctMySubject.dtInstallDate);
            Assert.Equal("2020/01/02 03:04:05", GetMachine("XAM2017", "INSTDATE", "INFO"));
        }

        [Fact]
        public void SaysSoWhenTheInstallDateCannotBeSaved()
        {
            // When INFO cannot be written, the error box appears but reading carries on, as the
            // user-level fallback shows.
            BlockMachineKey("INFO");

            Assert.Equal(new[] { mdlCommon.MSGTTL_ERR }, Answering("OK", ReadRegistry));

            Assert.True(DateTime.Now - mdlCommon.strctMySubject.dtInstallDate < TimeSpan.FromMinutes(1));
            Assert.Equal("normal", mdlCommon.strctMySubject.sUserLevel);
        }
    }
}
