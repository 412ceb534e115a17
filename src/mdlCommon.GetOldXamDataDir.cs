/*
 * Scans the HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR registry tree for per-year data folder paths
 * recorded by XAM releases of the current subject. It keeps each path that IsExistDataDir accepts
 * and ticks the matching year flag in strctMySubject and the matching checkbox in the SET_OPTION
 * argument. When sUserLevelWindows is "admin", it lists which releases from XAM2002 to XAM2016
 * have an InstallDir and asks the user whether to inherit their settings. On Yes, it hands each
 * accepted path to SetRegValueUAC, between an opening call with true and a closing call with false
 * whose result is checked. Any other user level reads only the XAM2017 subkey and passes nothing
 * to SetRegValueUAC. Exceptions are shown in a message box and make the method return false.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;
using WebUpdateZ.My;

namespace WebUpdateZ
{
    internal sealed partial class mdlCommon
    {


        /// <summary>
        /// Fills year flags and checkboxes from old data folder settings and returns true unless an
        /// exception was caught. The method reads sUserLevel, sUserLevelWindows, sSubjectNameEN and
        /// sSubjectNameJP from the shared strctMySubject and writes its b2000 to b2017 flags.
        /// Through typObject it reaches the chk2000 to chk2017 members. Flags and checkboxes are
        /// only ever set to true here, so anything already ticked before the call stays ticked and
        /// nothing is cleared.
        /// </summary>
        public static bool GetOldXamDataDir(ref mdlCommon.SET_OPTION typObject)
        {

            // Starts as true and is changed only in the catch block. Every early return and both
            // normal exits therefore report success, including the cases where nothing was found,
            // the user declined, or the closing save call failed.
            bool result = true;
            // Holds the path just read for one value name. It is overwritten before every lookup
            // and handed to IsExistDataDir by ref, so whatever that call leaves in it is what the
            // admin branch passes on to SetRegValueUAC.
            string tmpFilePath = "";
            // Year that pairs with the DataDir value being checked: 2000 plus the value name's
            // two-digit suffix, so DataDir07 pairs with 2007. Because it is passed by ref, each
            // block assigns it afresh instead of relying on whatever the previous IsExistDataDir
            // call left in it.
            long intYear = 0;


            // Every registry read, dialog and write below runs inside this try. An exception from
            // any of them skips all remaining blocks and ends in the catch, which reports the
            // error and returns false.
            try
            {

                // Only sUserLevel is tested for Nothing here. sUserLevelWindows, which picks the
                // branch below, is read with ToLower, so a null there throws and is reported
                // through the catch.
                if (Information.IsNothing(strctMySubject.sUserLevel))
                {
                    // Nothing is read or changed in this case: no flags, no checkboxes, no
                    // registry calls. The caller still receives true.
                    return result;
                }

                // ToLower makes the match case-insensitive, so "Admin" or "ADMIN" also takes this
                // branch. Only this branch looks at XAM2002 to XAM2016 and calls SetRegValueUAC.
                // Every other value falls through to the XAM2017 reads after the closing brace of
                // this block.
                if (strctMySubject.sUserLevelWindows.ToLower() == "admin")
                {

                    // Collects the names of installed releases for the prompt. Each line below
                    // reads InstallDir under XAMyyyy\<sSubjectNameEN> with "" as its default; a
                    // missing key gives null and a missing value gives "", and IsNullOrEmpty
                    // treats both as not installed. The first hit adds the full name, and later
                    // hits add only "/" plus the year, because each ternary checks whether the
                    // string is still empty. Example: if only XAM2005, XAM2008 and XAM2013 have
                    // InstallDir, the result is "Xam2005/2008/2013".
                    string installedVersions = "";

                    // * XAM2002

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2002\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2002" : "/2002");

                    // * XAM2003

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2003\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2003" : "/2003");

                    // * XAM2004

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2004\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2004" : "/2004");

                    // * XAM2005

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2005\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2005" : "/2005");

                    // * XAM2006

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2006\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2006" : "/2006");

                    // * XAM2007

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2007\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2007" : "/2007");

                    // * XAM2008

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2008\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2008" : "/2008");

                    // * XAM2009

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2009\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2009" : "/2009");

                    // * XAM2010

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2010" : "/2010");

                    // * XAM2011

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2011" : "/2011");

                    // * XAM2012

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2012" : "/2012");

                    // * XAM2013

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2013" : "/2013");

                    // * XAM2014

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2014" : "/2014");

                    // * XAM2015

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2015" : "/2015");

                    // * XAM2016

                    installedVersions += string.IsNullOrEmpty(Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "InstallDir", ""))) ? "" : (installedVersions == "" ? "Xam2016" : "/2016");


                    // An empty list means none of XAM2002 to XAM2016 has an InstallDir for this
                    // subject, so the user is not asked and no DataDir value is read. Once the
                    // user answers Yes, the DataDir reads below do not consult this list: all
                    // fifteen releases are probed, including those that were not listed.
                    if ("" == installedVersions)
                    {
                        // Returns true with flags, checkboxes and the registry untouched.
                        return result;

                    }

                    // Asks whether to inherit the problem data folder settings of the listed
                    // releases. The title joins PROJECT_NAME, the subject's Japanese name and a
                    // message label. For the example list above the text reads
                    // "Xam2005/2008/2013の問題データフォルダ設定を継承しますか？". The dialog offers only Yes and No,
                    // so anything but No continues.
                    if (DialogResult.No == MessageBox.Show(installedVersions + "の問題データフォルダ設定を継承しますか？", PROJECT_NAME + strctMySubject.sSubjectNameJP + "　メッセージ", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // Declining leaves the registry, the flags and the checkboxes as they
                        // were, and still reports true.
                        return result;

                    }

                    // Called with true once, before any of the five-argument SetRegValueUAC calls
                    // below, and called with true again at the very end after the checked
                    // SetRegValueUAC(false). Keep this call ahead of the first per-value call when
                    // reordering, because the per-value calls and the closing checked call are
                    // arranged around it.
                    SetRegValueUAC(true);

                    // XAM2002

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2002\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2002 section. Value names DataDir00 to DataDir02 pair with years 2000 to
                    // 2002. Every release's section probes each suffix from 00 up to its own year,
                    // so this one has three blocks and each later section has one more. A value
                    // that is absent or empty is skipped without calling IsExistDataDir.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // Must be set before the call because IsExistDataDir takes it by ref; 2000
                        // is the year that pairs with the DataDir00 name read just above.
                        intYear = 2000;

                        // IsExistDataDir decides whether this path is kept. Both arguments are by
                        // ref, so the string it leaves in tmpFilePath, not necessarily the one
                        // read from the registry, is what the next line passes on.
                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // Passes the value name and the accepted path to SetRegValueUAC. The
                            // name given here must be the same one read above, since the name and
                            // intYear pairing is what ties a path to its year.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            // Year flags are only ever set to true. One accepted path from any
                            // release is enough to mark a year, and a release with no value for
                            // that year cannot unset it.
                            strctMySubject.b2000 = true;
                            // Keeps the 2000 checkbox in step with b2000; every block sets the
                            // flag and its checkbox together.
                            typObject.chk2000.Checked = true;

                        }
                    }


                    // Second XAM2002 value, DataDir01, pairing with year 2001. The same read,
                    // check, pass-on and mark sequence repeats for every value name in every
                    // release.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2002\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // Year 2001 matches the 01 suffix just read; a block that paired DataDir01
                        // with another year would tick the wrong checkbox.
                        intYear = 2001;

                        // If IsExistDataDir returns false, this DataDir01 path is neither passed
                        // on nor marked, and the loop-free sequence simply moves to DataDir02.
                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // Same argument pattern as every admin block: false, true, an empty
                            // string, the value name, then the path as left by IsExistDataDir.
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;
                            typObject.chk2001.Checked = true;

                        }
                    }


                    // Last XAM2002 value, DataDir02. XAM2002 never reads DataDir03 or later, so
                    // those years are only found in later releases.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2002\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // Pairs with DataDir02; the flag and checkbox set below are b2002 and
                        // chk2002.
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // Passes DataDir02 with the accepted path. Later sections may pass
                            // DataDir02 again with their own path.
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            // b2002 becomes true here only if IsExistDataDir accepted the XAM2002
                            // path; later sections can still set it if this one did not.
                            strctMySubject.b2002 = true;
                            typObject.chk2002.Checked = true;

                        }
                    }



                    // XAM2003

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2003\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2003 section: DataDir00 to DataDir03, years 2000 to 2003, four blocks. It
                    // runs after XAM2002, so when both releases hold an accepted DataDir00, 01 or
                    // 02, SetRegValueUAC is called twice with the same value name, with the
                    // XAM2003 path second.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        // IsExistDataDir is called afresh for each release's path, so an XAM2003
                        // path can be accepted even when the XAM2002 path for the same year was
                        // not.
                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // Same value name as the XAM2002 call for DataDir00; the order of the
                            // sections fixes which path is passed last for that name.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            // b2000 may already be true from the XAM2002 section; setting it again
                            // changes nothing.
                            strctMySubject.b2000 = true;

                            // Setting Checked to true again on an already-checked box leaves it
                            // checked.
                            typObject.chk2000.Checked = true;

                        }
                    }


                    // XAM2003's DataDir01 is read whether or not XAM2002 already supplied a 2001
                    // path.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2003\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // Reset to 2001 because the previous IsExistDataDir call could have
                        // changed intYear through its ref parameter.
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    // DataDir02 for XAM2003; the read uses the same subject subkey under the
                    // XAM2003 key.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2003\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2002 pairs with the DataDir02 suffix read above.
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    // DataDir03 first appears in the XAM2003 section, since no section reads a
                    // suffix beyond its own year's last two digits.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2003\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // Example trace: a non-empty XAM2003 DataDir03 gives intYear 2003 and, if
                        // accepted, b2003 and chk2003.
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call that passes DataDir03; later sections from XAM2004 on may
                            // pass it again.
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            // b2003 can only be set from XAM2003 onward, because XAM2002 has no
                            // DataDir03 block.
                            strctMySubject.b2003 = true;

                            // chk2003 is ticked together with b2003.
                            typObject.chk2003.Checked = true;

                        }
                    }



                    // XAM2004

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2004\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2004 section: five value names, DataDir00 to DataDir04. As an example of
                    // call order, a 2004 path accepted here and another accepted in XAM2010 both
                    // reach SetRegValueUAC under DataDir04, the XAM2010 one later.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // Third possible DataDir00 call, after XAM2002 and XAM2003, in release
                            // order.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            // Ticks chk2000 again if XAM2004 also holds an accepted 2000 path; a
                            // box stays ticked once any section ticks it.
                            typObject.chk2000.Checked = true;

                        }
                    }


                    // DataDir01 under XAM2004; an empty or missing value skips the block without
                    // any call.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2004\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    // XAM2004's DataDir02 read; the default "" returned for a missing name fails
                    // the IsNullOrEmpty test below.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2004\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    // XAM2004's DataDir03 read, the second release after XAM2003 to offer this
                    // suffix.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2004\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    // DataDir04 is new in this section, the highest suffix XAM2004 reads.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2004\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2004 pairs with DataDir04; the flag is b2004 and the checkbox is
                        // chk2004.
                        intYear = 2004;

                        // Only an accepted path moves on to SetRegValueUAC; a rejected one leaves
                        // b2004 as it was.
                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir04.
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            // b2004 can be set from XAM2004 onward, never from XAM2002 or XAM2003.
                            strctMySubject.b2004 = true;

                            // chk2004 is first reachable here.
                            typObject.chk2004.Checked = true;

                        }
                    }




                    // XAM2005

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2005\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2005 section: six value names, DataDir00 to DataDir05, pairing with 2000
                    // to 2005.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // DataDir00 may now be passed up to four times, once per release from
                            // XAM2002 to XAM2005 that holds an accepted path.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    // XAM2005's DataDir01 read; the key path differs from the earlier sections
                    // only in the XAM2005 segment.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2005\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    // XAM2005's DataDir02 read.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2005\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    // XAM2005's DataDir03 read.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2005\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    // XAM2005's DataDir04 read; it comes after XAM2004's, so an accepted path here
                    // is passed after that one.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2005\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    // DataDir05 appears first in this section.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2005\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // Trace: DataDir05 gives 2005, so an accepted path marks b2005 and
                        // chk2005.
                        intYear = 2005;

                        // The path handed to IsExistDataDir is the raw registry string; whatever
                        // the call changes it to is what gets passed on.
                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir05.
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            // b2005 can be set from XAM2005 onward.
                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }




                    // XAM2006

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2006\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2006 section: seven value names, DataDir00 to DataDir06.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // Another DataDir00 candidate; with every release holding a valid 2000
                            // path, DataDir00 would be passed fifteen times across the admin
                            // branch.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    // XAM2006's DataDir01 read.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2006\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2006\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2006\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    // XAM2006's DataDir04 read, after those of XAM2004 and XAM2005.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2006\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2006\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2005;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }


                    // DataDir06 is new in this section.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2006\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2006 pairs with the 06 suffix.
                        intYear = 2006;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir06.
                            SetRegValueUAC(false, true, "", "DataDir06", tmpFilePath);

                            // b2006 can be set from XAM2006 onward.
                            strctMySubject.b2006 = true;

                            // chk2006 is first ticked here if the XAM2006 path is accepted.
                            typObject.chk2006.Checked = true;

                        }
                    }




                    // XAM2007

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2007\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2007 section: eight value names, DataDir00 to DataDir07.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // DataDir00 again; the value name, not the release, decides which year
                            // the path is saved under.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    // XAM2007's DataDir01 read.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2007\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2007\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2007\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2007\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    // XAM2007's DataDir05 read.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2007\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2005;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2007\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2006;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir06", tmpFilePath);

                            strctMySubject.b2006 = true;

                            typObject.chk2006.Checked = true;

                        }
                    }


                    // DataDir07 is new in this section.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2007\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // Trace: DataDir07 gives intYear 2007 and, if accepted, b2007 and chk2007.
                        intYear = 2007;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir07.
                            SetRegValueUAC(false, true, "", "DataDir07", tmpFilePath);

                            // b2007 can be set from XAM2007 onward.
                            strctMySubject.b2007 = true;

                            typObject.chk2007.Checked = true;

                        }
                    }




                    // XAM2008

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2008\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2008 section: nine value names, DataDir00 to DataDir08.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // DataDir00 from XAM2008 is passed after all earlier releases'
                            // DataDir00 paths.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2008\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    // XAM2008's DataDir02 read.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2008\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2008\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2008\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2008\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2005;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2008\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2006;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir06", tmpFilePath);

                            strctMySubject.b2006 = true;

                            typObject.chk2006.Checked = true;

                        }
                    }


                    // XAM2008's DataDir07 read, the second release to offer it.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2008\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2007;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir07", tmpFilePath);

                            strctMySubject.b2007 = true;

                            typObject.chk2007.Checked = true;

                        }
                    }


                    // DataDir08 is new in this section.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2008\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2008 pairs with DataDir08.
                        intYear = 2008;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir08.
                            SetRegValueUAC(false, true, "", "DataDir08", tmpFilePath);

                            // b2008 can be set from XAM2008 onward.
                            strctMySubject.b2008 = true;

                            typObject.chk2008.Checked = true;

                        }
                    }




                    // XAM2009

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2009\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2009 section: ten value names, DataDir00 to DataDir09.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // DataDir00 from XAM2009; the argument order matches every other admin
                            // block.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2009\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2009\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2009\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    // XAM2009's DataDir04 read.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2009\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2009\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2005;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2009\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2006;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir06", tmpFilePath);

                            strctMySubject.b2006 = true;

                            typObject.chk2006.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2009\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2007;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir07", tmpFilePath);

                            strctMySubject.b2007 = true;

                            typObject.chk2007.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2009\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2008;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir08", tmpFilePath);

                            strctMySubject.b2008 = true;

                            typObject.chk2008.Checked = true;

                        }
                    }


                    // DataDir09 is new in this section.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2009\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2009 pairs with the 09 suffix.
                        intYear = 2009;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir09.
                            SetRegValueUAC(false, true, "", "DataDir09", tmpFilePath);

                            // b2009 can be set from XAM2009 onward.
                            strctMySubject.b2009 = true;

                            typObject.chk2009.Checked = true;

                        }
                    }




                    // XAM2010

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2010 section: eleven value names, DataDir00 to DataDir10. From here on
                    // the suffix has two significant digits, still formatted as two characters, so
                    // DataDir10 pairs with 2010.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // DataDir00 from XAM2010.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    // XAM2010's DataDir04 read; in the earlier example this is the later of the
                    // two DataDir04 calls.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2005;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2006;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir06", tmpFilePath);

                            strctMySubject.b2006 = true;

                            typObject.chk2006.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2007;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir07", tmpFilePath);

                            strctMySubject.b2007 = true;

                            typObject.chk2007.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2008;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir08", tmpFilePath);

                            strctMySubject.b2008 = true;

                            typObject.chk2008.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2009;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir09", tmpFilePath);

                            strctMySubject.b2009 = true;

                            typObject.chk2009.Checked = true;

                        }
                    }


                    // DataDir10 is new in this section.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2010\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2010 is 2000 plus the suffix 10.
                        intYear = 2010;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir10.
                            SetRegValueUAC(false, true, "", "DataDir10", tmpFilePath);

                            // b2010 can be set from XAM2010 onward.
                            strctMySubject.b2010 = true;

                            typObject.chk2010.Checked = true;

                        }
                    }




                    // XAM2011

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2011 section: twelve value names, DataDir00 to DataDir11.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // DataDir00 from XAM2011.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2005;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2006;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir06", tmpFilePath);

                            strctMySubject.b2006 = true;

                            typObject.chk2006.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2007;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir07", tmpFilePath);

                            strctMySubject.b2007 = true;

                            typObject.chk2007.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2008;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir08", tmpFilePath);

                            strctMySubject.b2008 = true;

                            typObject.chk2008.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2009;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir09", tmpFilePath);

                            strctMySubject.b2009 = true;

                            typObject.chk2009.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2010;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir10", tmpFilePath);

                            strctMySubject.b2010 = true;

                            typObject.chk2010.Checked = true;

                        }
                    }


                    // DataDir11 is new in this section.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2011\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2011 pairs with DataDir11.
                        intYear = 2011;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir11.
                            SetRegValueUAC(false, true, "", "DataDir11", tmpFilePath);

                            // b2011 can be set from XAM2011 onward.
                            strctMySubject.b2011 = true;

                            typObject.chk2011.Checked = true;

                        }
                    }




                    // XAM2012

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2012 section: thirteen value names, DataDir00 to DataDir12.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // DataDir00 from XAM2012.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2005;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2006;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir06", tmpFilePath);

                            strctMySubject.b2006 = true;

                            typObject.chk2006.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2007;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir07", tmpFilePath);

                            strctMySubject.b2007 = true;

                            typObject.chk2007.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2008;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir08", tmpFilePath);

                            strctMySubject.b2008 = true;

                            typObject.chk2008.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2009;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir09", tmpFilePath);

                            strctMySubject.b2009 = true;

                            typObject.chk2009.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2010;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir10", tmpFilePath);

                            strctMySubject.b2010 = true;

                            typObject.chk2010.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2011;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir11", tmpFilePath);

                            strctMySubject.b2011 = true;

                            typObject.chk2011.Checked = true;

                        }
                    }


                    // DataDir12 is new in this section.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2012\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2012 pairs with DataDir12.
                        intYear = 2012;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir12.
                            SetRegValueUAC(false, true, "", "DataDir12", tmpFilePath);

                            // b2012 can be set from XAM2012 onward.
                            strctMySubject.b2012 = true;

                            typObject.chk2012.Checked = true;

                        }
                    }




                    // XAM2013

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2013 section: fourteen value names, DataDir00 to DataDir13.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // DataDir00 from XAM2013.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2005;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2006;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir06", tmpFilePath);

                            strctMySubject.b2006 = true;

                            typObject.chk2006.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2007;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir07", tmpFilePath);

                            strctMySubject.b2007 = true;

                            typObject.chk2007.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2008;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir08", tmpFilePath);

                            strctMySubject.b2008 = true;

                            typObject.chk2008.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2009;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir09", tmpFilePath);

                            strctMySubject.b2009 = true;

                            typObject.chk2009.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2010;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir10", tmpFilePath);

                            strctMySubject.b2010 = true;

                            typObject.chk2010.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2011;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir11", tmpFilePath);

                            strctMySubject.b2011 = true;

                            typObject.chk2011.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2012;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir12", tmpFilePath);

                            strctMySubject.b2012 = true;

                            typObject.chk2012.Checked = true;

                        }
                    }


                    // DataDir13 is new in this section.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2013\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2013 pairs with DataDir13.
                        intYear = 2013;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir13.
                            SetRegValueUAC(false, true, "", "DataDir13", tmpFilePath);

                            // b2013 can be set from XAM2013 onward.
                            strctMySubject.b2013 = true;

                            typObject.chk2013.Checked = true;

                        }
                    }




                    // XAM2014

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2014 section: fifteen value names, DataDir00 to DataDir14.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // DataDir00 from XAM2014.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2005;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2006;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir06", tmpFilePath);

                            strctMySubject.b2006 = true;

                            typObject.chk2006.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2007;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir07", tmpFilePath);

                            strctMySubject.b2007 = true;

                            typObject.chk2007.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2008;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir08", tmpFilePath);

                            strctMySubject.b2008 = true;

                            typObject.chk2008.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2009;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir09", tmpFilePath);

                            strctMySubject.b2009 = true;

                            typObject.chk2009.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2010;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir10", tmpFilePath);

                            strctMySubject.b2010 = true;

                            typObject.chk2010.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2011;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir11", tmpFilePath);

                            strctMySubject.b2011 = true;

                            typObject.chk2011.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2012;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir12", tmpFilePath);

                            strctMySubject.b2012 = true;

                            typObject.chk2012.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2013;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir13", tmpFilePath);

                            strctMySubject.b2013 = true;

                            typObject.chk2013.Checked = true;

                        }
                    }


                    // DataDir14 is new in this section.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2014\" + strctMySubject.sSubjectNameEN, "DataDir14", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2014 pairs with DataDir14.
                        intYear = 2014;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir14.
                            SetRegValueUAC(false, true, "", "DataDir14", tmpFilePath);

                            // b2014 can be set from XAM2014 onward.
                            strctMySubject.b2014 = true;

                            typObject.chk2014.Checked = true;

                        }
                    }




                    // XAM2015

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2015 section: sixteen value names, DataDir00 to DataDir15.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // DataDir00 from XAM2015.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2005;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2006;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir06", tmpFilePath);

                            strctMySubject.b2006 = true;

                            typObject.chk2006.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2007;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir07", tmpFilePath);

                            strctMySubject.b2007 = true;

                            typObject.chk2007.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2008;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir08", tmpFilePath);

                            strctMySubject.b2008 = true;

                            typObject.chk2008.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2009;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir09", tmpFilePath);

                            strctMySubject.b2009 = true;

                            typObject.chk2009.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2010;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir10", tmpFilePath);

                            strctMySubject.b2010 = true;

                            typObject.chk2010.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2011;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir11", tmpFilePath);

                            strctMySubject.b2011 = true;

                            typObject.chk2011.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2012;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir12", tmpFilePath);

                            strctMySubject.b2012 = true;

                            typObject.chk2012.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2013;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir13", tmpFilePath);

                            strctMySubject.b2013 = true;

                            typObject.chk2013.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir14", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2014;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir14", tmpFilePath);

                            strctMySubject.b2014 = true;

                            typObject.chk2014.Checked = true;

                        }
                    }


                    // DataDir15 is new in this section.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2015\" + strctMySubject.sSubjectNameEN, "DataDir15", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2015 pairs with DataDir15.
                        intYear = 2015;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // First call passing DataDir15.
                            SetRegValueUAC(false, true, "", "DataDir15", tmpFilePath);

                            // b2015 can be set from XAM2015 onward.
                            strctMySubject.b2015 = true;

                            typObject.chk2015.Checked = true;

                        }
                    }



                    // XAM2016

                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                    // XAM2016 section, the last one in the admin branch: seventeen value names,
                    // DataDir00 to DataDir16. Its paths are passed after every earlier release's
                    // path for the same name.
                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2000;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // DataDir00 from XAM2016, the final DataDir00 call of the admin
                            // branch.
                            SetRegValueUAC(false, true, "", "DataDir00", tmpFilePath);

                            strctMySubject.b2000 = true;

                            typObject.chk2000.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2001;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir01", tmpFilePath);

                            strctMySubject.b2001 = true;

                            typObject.chk2001.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2002;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir02", tmpFilePath);

                            strctMySubject.b2002 = true;

                            typObject.chk2002.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2003;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir03", tmpFilePath);

                            strctMySubject.b2003 = true;

                            typObject.chk2003.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2004;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir04", tmpFilePath);

                            strctMySubject.b2004 = true;

                            typObject.chk2004.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2005;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir05", tmpFilePath);

                            strctMySubject.b2005 = true;

                            typObject.chk2005.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2006;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir06", tmpFilePath);

                            strctMySubject.b2006 = true;

                            typObject.chk2006.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2007;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir07", tmpFilePath);

                            strctMySubject.b2007 = true;

                            typObject.chk2007.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2008;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir08", tmpFilePath);

                            strctMySubject.b2008 = true;

                            typObject.chk2008.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2009;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir09", tmpFilePath);

                            strctMySubject.b2009 = true;

                            typObject.chk2009.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2010;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir10", tmpFilePath);

                            strctMySubject.b2010 = true;

                            typObject.chk2010.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2011;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir11", tmpFilePath);

                            strctMySubject.b2011 = true;

                            typObject.chk2011.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2012;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir12", tmpFilePath);

                            strctMySubject.b2012 = true;

                            typObject.chk2012.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2013;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir13", tmpFilePath);

                            strctMySubject.b2013 = true;

                            typObject.chk2013.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir14", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2014;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir14", tmpFilePath);

                            strctMySubject.b2014 = true;

                            typObject.chk2014.Checked = true;

                        }
                    }


                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir15", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        intYear = 2015;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            SetRegValueUAC(false, true, "", "DataDir15", tmpFilePath);

                            strctMySubject.b2015 = true;

                            typObject.chk2015.Checked = true;

                        }
                    }


                    // DataDir16, read only by this section in the admin branch.
                    tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2016\" + strctMySubject.sSubjectNameEN, "DataDir16", ""));

                    if (!string.IsNullOrEmpty(tmpFilePath))
                    {
                        // 2016 pairs with DataDir16.
                        intYear = 2016;

                        if (IsExistDataDir(ref intYear, ref tmpFilePath))
                        {
                            // Only call in the admin branch that passes DataDir16.
                            SetRegValueUAC(false, true, "", "DataDir16", tmpFilePath);

                            // b2016 can be set in the admin branch only from XAM2016. The admin
                            // branch never sets b2017 or chk2017.
                            strctMySubject.b2016 = true;

                            // Last checkbox the admin branch may tick.
                            typObject.chk2016.Checked = true;

                        }
                    }

                    // Closing call. Its boolean result is the only check on whether the collected
                    // settings were stored. On false the user is told the settings could not be
                    // saved, but flags and checkboxes already set above are kept and the method
                    // still returns true.
                    if (SetRegValueUAC(false) == false)
                    {
                        // Shown with the exclamation style and the MSGTTL_ERR title; processing
                        // continues after the user closes it.
                        Interaction.MsgBox("設定内容を保存できませんでした", MsgBoxStyle.Exclamation, MSGTTL_ERR);
                    }

                    // SetRegValueUAC(true) again, after the checked call, so the admin branch ends
                    // with the same call it began with whether or not saving succeeded.
                    SetRegValueUAC(true);

                    // Returns true even when the save reported failure; only an exception changes
                    // the result.
                    return result;
                }




                // Reached for any sUserLevelWindows other than "admin". Only the XAM2017 subkey is
                // read, for DataDir00 to DataDir17 (years 2000 to 2017), with no InstallDir check,
                // no prompt and no SetRegValueUAC call. An accepted path only sets the year flag
                // and its checkbox.
                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));

                // A missing XAM2017 key or value yields null or "" and skips the block, so a
                // machine without XAM2017 data leaves every flag as it was.
                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    // Reset before the call for the same ref reason as in the admin branch.
                    intYear = 2000;

                    // Unlike the admin blocks, nothing is done with tmpFilePath after acceptance;
                    // any change IsExistDataDir makes to it is overwritten by the next read.
                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        // Marks 2000 as available; the path itself is not kept anywhere by this
                        // method.
                        strctMySubject.b2000 = true;

                        // Ticks chk2000 without touching any other checkbox.
                        typObject.chk2000.Checked = true;

                    }
                }


                // DataDir01 under XAM2017.
                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2001;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2001 = true;

                        typObject.chk2001.Checked = true;

                    }
                }


                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2002;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2002 = true;

                        typObject.chk2002.Checked = true;

                    }
                }


                // DataDir03 under XAM2017; each block here is independent, so a rejected year does
                // not stop the following reads.
                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2003;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2003 = true;

                        typObject.chk2003.Checked = true;

                    }
                }


                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2004;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2004 = true;

                        typObject.chk2004.Checked = true;

                    }
                }


                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2005;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2005 = true;

                        typObject.chk2005.Checked = true;

                    }
                }


                // DataDir06 under XAM2017.
                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2006;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2006 = true;

                        typObject.chk2006.Checked = true;

                    }
                }


                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2007;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2007 = true;

                        typObject.chk2007.Checked = true;

                    }
                }


                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2008;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2008 = true;

                        typObject.chk2008.Checked = true;

                    }
                }


                // DataDir09 under XAM2017.
                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2009;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2009 = true;

                        typObject.chk2009.Checked = true;

                    }
                }


                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2010;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2010 = true;

                        typObject.chk2010.Checked = true;

                    }
                }


                // DataDir11 under XAM2017.
                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2011;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2011 = true;

                        typObject.chk2011.Checked = true;

                    }
                }


                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2012;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2012 = true;

                        typObject.chk2012.Checked = true;

                    }
                }


                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2013;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2013 = true;

                        typObject.chk2013.Checked = true;

                    }
                }


                // DataDir14 under XAM2017.
                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir14", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2014;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2014 = true;

                        typObject.chk2014.Checked = true;

                    }
                }


                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir15", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2015;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2015 = true;

                        typObject.chk2015.Checked = true;

                    }
                }


                // DataDir16 under XAM2017.
                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir16", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    intYear = 2016;

                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        strctMySubject.b2016 = true;

                        typObject.chk2016.Checked = true;

                    }
                }


                // DataDir17 is read only in this branch, so b2017 and chk2017 can be set only for
                // non-admin user levels.
                tmpFilePath = Conversions.ToString(MyProject.Computer.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\XAM2017\" + strctMySubject.sSubjectNameEN, "DataDir17", ""));

                if (!string.IsNullOrEmpty(tmpFilePath))
                {
                    // 2017 pairs with DataDir17.
                    intYear = 2017;

                    // Acceptance here is the only way this method sets b2017.
                    if (IsExistDataDir(ref intYear, ref tmpFilePath))
                    {

                        // b2017 is set without any registry call.
                        strctMySubject.b2017 = true;

                        // Last checkbox of the non-admin branch.
                        typObject.chk2017.Checked = true;

                    }
                }


                // Returns true whether or not any XAM2017 path was accepted.
                return result;

            }
            catch (Exception ex)
            {
                // Records the exception in the Visual Basic error state so that Information.Err
                // below reports its number and description.
                ProjectData.SetProjectError(ex);

                // Shows "(GetOldXamDataDir)エラー：" followed by the error number, a line break and
                // the description, with default buttons and no explicit title.
                Interaction.MsgBox("(GetOldXamDataDir)エラー：" + Conversions.ToString(Information.Err().Number) + "\r\n" + Information.Err().Description);

                // The only assignment that turns the result to false.
                result = false;
                // Clears the recorded error so later code reading Information.Err does not see
                // this one.
                ProjectData.ClearProjectError();

            }

            // Reached only after the catch, because every path through the try returns earlier, so
            // the value returned here is always false.
            return result;
        }
    }
}
