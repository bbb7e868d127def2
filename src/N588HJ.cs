using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace TabControl
{
    public partial class N588HJ : Form
    {
        private static string strAsmVersionInfo = Application.ProductVersion;

        private const bool DEBUG1 = false;

        /// <summary>
        /// All project files are read and written as GB2312, so non-ASCII comments in the assembly
        /// files are kept when the files are rewritten.
        /// </summary>
        private static Encoding EncodingUsed = Encoding.GetEncoding("GB2312");

        private static List<string> listBiosId = new List<string>();

        private static List<string> listHarddiskId = new List<string>();

        /// <summary>
        /// The tool folder: the current directory when the tool starts. Start and Add take the
        /// module files from here, because each run leaves the current directory elsewhere.
        /// </summary>
        private string toolPath = Directory.GetCurrentDirectory();

        /// <summary>
        /// Exits the process when the first BIOS serial reported by WMI is not in listBiosId. The
        /// button handlers call this again before each run.
        /// </summary>
        public void checkHardwareId()
        {
            ManagementClass mc = new ManagementClass("Win32_BIOS");
            ManagementObjectCollection moc = mc.GetInstances();
            String strBiosId = null;
            foreach (ManagementObject mo in moc)
            {
                strBiosId = mo.Properties["SerialNumber"].Value.ToString();
                break;
            }
            {
                int flag = 0;
                foreach (string item in listBiosId)
                {
                    // Uses an exact, case-sensitive string match.
                    if (strBiosId == item)
                    {
                        flag = 1;
                        break;
                    }
                }
                if (flag == 0)
                {
                    MessageBox.Show("Error1!");
                }

                if (flag == 0)
                {
                    System.Environment.Exit(0);
                }
            }
        }

        public N588HJ()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            listBiosId.Add("PK0T95X");
            listBiosId.Add("PC0FUV3K");
            listBiosId.Add("PC0FUV43");
            listBiosId.Add("SS25356597");

            listHarddiskId.Add("K908T9A2H0GW");
            listHarddiskId.Add("A02007032218");
            listHarddiskId.Add("D203470648       ");
            listHarddiskId.Add("            W2AQ9ZT0");

            checkHardwareId();

            this.Text = "CS_N588HJ V" + strAsmVersionInfo;
            try
            {
                string currentPath = System.IO.Directory.GetCurrentDirectory();
                using (StreamReader sr = new StreamReader(currentPath + '\\' + "MODULE.TXT", true))
                {
                    String line;

                    // At most 128 module names are read, which matches the "<128 items" label. The
                    // read ends early at the end of the file.
                    for (int i = 0; i < 128; i++)
                    {
                        line = sr.ReadLine();
                        if (line == null)
                        {
                            break;
                        }

                        checkedListBoxModule.Items.Add(line);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Pls Create file:MODULE.TXT");
            }

            // Assumes the list has at least the eight frame modules. These are built in by the
            // designer, so this holds even when MODULE.TXT is missing.
            for (int i = 0; i < 8; i++)
                checkedListBoxModule.SetItemChecked(i, true);
            checkBoxFrame.Checked = true;
        }

        /// <summary>
        /// Deletes everything inside srcPath but keeps the folder itself. The first failure ends
        /// the loop, and the rest is left in place.
        /// </summary>
        public static void DeleteDirInside(string srcPath)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(srcPath);
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos(); //返回目录中所有文件和子目录
                foreach (FileSystemInfo i in fileinfo)
                {
                    if (i is DirectoryInfo) //判断是否文件夹
                    {
                        DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                        subdir.Delete(true); //删除子目录和文件
                    }
                    else
                    {
                        File.Delete(i.FullName); //删除指定文件
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Include folder can't be updated!");
            }
        }

        /// <summary>
        /// Copies one file if it exists in currentPath, and adds its INCLUDE line only after the
        /// copy succeeds. It changes the process's current directory as a side effect.
        /// </summary>
        public static void FileCopyAndWrInclude(string currentPath, string newFileName, string destPath, StreamWriter swFile1)
        {
            Directory.SetCurrentDirectory(currentPath);
            if (File.Exists(newFileName))
            {
                try
                {
                    File.Copy(currentPath + '\\' + newFileName, destPath + '\\' + newFileName, true);

                    swFile1.WriteLine('\t' + "INCLUDE" + '\t' + newFileName);
                }
                catch (Exception)
                {
                    MessageBox.Show("FileCopyAndWrInclude");
                }
            }
        }

        /// <summary>
        /// Writes the INCLUDE line only when the file exists in currentPath, without copying it.
        /// </summary>
        public static void SwIncludeFile(string currentPath, string newFileName, StreamWriter swFile1)
        {
            Directory.SetCurrentDirectory(currentPath);
            if (File.Exists(newFileName))
            {
                try
                {
                    swFile1.WriteLine('\t' + "INCLUDE" + '\t' + newFileName);
                }
                catch (Exception)
                {
                    MessageBox.Show("SwIncludeFile exception");
                }
            }
        }

        /// <summary>
        /// Expands PCC conditional blocks. For each checked module after the frame modules, it
        /// finds the block guarded by "&lt;label&gt;_&lt;module&gt;" in that module's file, named
        /// module name plus expandFileName, in destDir. If the flag is C_TRUE, it inserts the
        /// block's body lines after the line that holds PCC_string. The list is changed in place.
        /// </summary>
        private void copyStrToList(ref List<string> ListLineFile, string PCC_string, string destDir, string expandFileName)
        {
            // File.Exists below checks a bare file name against the current directory, so the
            // current directory has to be destDir before any file test.
            Directory.SetCurrentDirectory(destDir);
            int ix = ListLineFile.FindIndex(c => c.Contains(PCC_string));
            if (ix != -1)
            {
                //ix 为查找字符所在行
                int labelPos = ListLineFile[ix].IndexOf(PCC_string);
                int cmmtpos = ListLineFile[ix].IndexOf(';');
                // The label counts only when it comes before any ';' on its line, or the line has
                // no ';'. This keeps a label that only appears inside a comment from matching.
                if ((cmmtpos > labelPos) && (cmmtpos != -1) || (cmmtpos == -1))
                {
                    string PCC_stringNew = PCC_string.Replace(":", "");
                    // Starts at 8 because the first eight list items are the fixed frame modules.
                    // Only modules the user added after them can take part in PCC expansion.
                    for (int i = 8; i < checkedListBoxModule.Items.Count; i++)
                    {
                        if (checkedListBoxModule.GetItemChecked(i))
                        {
                            string checkedListBoxItem = checkedListBoxModule.GetItemText(checkedListBoxModule.Items[i]);
                            String fileName = checkedListBoxItem + expandFileName;
                            if (File.Exists(fileName))
                            {
                                try
                                {
                                    using (StreamReader sr = new StreamReader(destDir + '\\' + fileName, EncodingUsed))
                                    {
                                        List<string> ListLine = new List<string>();
                                        string line;
                                        while ((line = sr.ReadLine()) != null)
                                        {
                                            ListLine.Add(line);
                                        }
                                        // The flag name is the PCC label without its colon, joined
                                        // to the module name with '_'. For example, "TIMER_PCC:"
                                        // and module "MOD" give "TIMER_PCC_MOD".
                                        int tIx1 = ListLine.FindIndex(c => c.Contains(PCC_stringNew + '_' + checkedListBoxItem));
                                        if (tIx1 != -1)
                                        {
                                            // The block is expanded only when the first line
                                            // naming the flag, for example "TIMER_PCC_MOD" in
                                            // module "MOD", also contains "C_TRUE".
                                            int truePos = ListLine[tIx1].IndexOf("C_TRUE");
                                            if (truePos != -1)
                                            {
                                                int cmmtpos1 = ListLine[tIx1].IndexOf(';');
                                                // A ';' before "C_TRUE" means the flag sits in a
                                                // comment, and the block is skipped. A line with no
                                                // ';' counts as live.
                                                if ((cmmtpos1 > truePos) && (cmmtpos1 != -1) || (cmmtpos1 == -1))
                                                {
                                                    // Copying starts one line after this ".EQ.C_FALSE"
                                                    // line, so the conditional header itself is never
                                                    // copied.
                                                    int tIx2 = ListLine.FindIndex(c => c.Contains(PCC_stringNew + '_' + checkedListBoxItem + ".EQ.C_FALSE"));
                                                    int offset = 1;

                                                    // Copies the lines between the ".EQ.C_FALSE" line
                                                    // and the matching ".ENDIF;" marker into the PCC
                                                    // file, each right after the target line, so they
                                                    // keep their order. The marker has no space after
                                                    // ".ENDIF;", so it must be written exactly that way
                                                    // in the module file. Without the ".EQ.C_FALSE"
                                                    // line nothing is copied.
                                                    while (tIx2 != -1 && !ListLine[tIx2 + offset].Contains(".ENDIF;" + PCC_stringNew + '_' + checkedListBoxItem))
                                                    {
                                                        ListLineFile.Insert(ix + offset, ListLine[tIx2 + offset]);
                                                        offset++;
                                                        if (tIx2 + offset > ListLine.Count)
                                                        {
                                                            MessageBox.Show("Error: pls check .ENDIF;" + PCC_stringNew + '_' + checkedListBoxItem);
                                                            while (true) ;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show(fileName + " error!");
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverses copyStrToList. It walks the same block in the module file and removes each
        /// matching line found just after the label line in ListLineFile. The guard conditions are
        /// the same, so only blocks that are C_TRUE are taken out.
        /// </summary>
        private void delStrFromList(ref List<string> ListLineFile, string PCC_string, string destDir, string expandFileName)
        {
            Directory.SetCurrentDirectory(destDir);
            int ix = ListLineFile.FindIndex(c => c.Contains(PCC_string));
            if (ix != -1)
            {
                //ix 为查找字符所在行
                int labelPos = ListLineFile[ix].IndexOf(PCC_string);
                int cmmtpos = ListLineFile[ix].IndexOf(';');
                if ((cmmtpos > labelPos) && (cmmtpos != -1) || (cmmtpos == -1))
                {
                    string PCC_stringNew = PCC_string.Replace(":", "");
                    for (int i = 8; i < checkedListBoxModule.Items.Count; i++)
                    {
                        if (checkedListBoxModule.GetItemChecked(i))
                        {
                            string checkedListBoxItem = checkedListBoxModule.GetItemText(checkedListBoxModule.Items[i]);
                            String fileName = checkedListBoxItem + expandFileName;
                            if (File.Exists(fileName))
                            {
                                try
                                {
                                    using (StreamReader sr = new StreamReader(destDir + '\\' + fileName, EncodingUsed))
                                    {
                                        List<string> ListLine = new List<string>();
                                        string line;
                                        while ((line = sr.ReadLine()) != null)
                                        {
                                            ListLine.Add(line);
                                        }
                                        int tIx1 = ListLine.FindIndex(c => c.Contains(PCC_stringNew + '_' + checkedListBoxItem));
                                        if (tIx1 != -1)
                                        {
                                            int truePos = ListLine[tIx1].IndexOf("C_TRUE");
                                            if (truePos != -1)
                                            {
                                                int cmmtpos1 = ListLine[tIx1].IndexOf(';');
                                                if ((cmmtpos1 > truePos) && (cmmtpos1 != -1) || (cmmtpos1 == -1))
                                                {
                                                    int tIx2 = ListLine.FindIndex(c => c.Contains(PCC_stringNew + '_' + checkedListBoxItem + ".EQ.C_FALSE"));
                                                    int offset = 1, offset1 = 1;

                                                    while (tIx2 != -1 && !ListLine[tIx2 + offset].Contains(".ENDIF;" + PCC_stringNew + '_' + checkedListBoxItem))
                                                    {
                                                        // A line is removed only if it is equal to the next
                                                        // block line. After a removal, later lines move up
                                                        // into the same index.
                                                        if (ListLineFile[ix + offset1].Equals(ListLine[tIx2 + offset]))
                                                        {
                                                            ListLineFile.RemoveAt(ix + offset1);
                                                        }
                                                        offset++;
                                                        if (tIx2 + offset1 > ListLine.Count)
                                                        {
                                                            MessageBox.Show("Error: pls check .ENDIF;" + PCC_stringNew + '_' + checkedListBoxItem);
                                                            while (true) ;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show(fileName + " error!");
                                }
                            }
                        }
                    }
                }
            }
        }

        public static void FileCopy(string currentPath, string currentFileName, string destPath, string DestFileName)
        {
            Directory.SetCurrentDirectory(currentPath);
            if (File.Exists(currentFileName))
            {
                try
                {
                    File.Copy(currentPath + '\\' + currentFileName, destPath + '\\' + DestFileName, true);
                }
                catch (Exception)
                {
                    MessageBox.Show(currentFileName + " copy error!");
                }
            }
        }

        /// <summary>
        /// Copies each checked module's files, starting at iitemIndexStart, and writes INCLUDE
        /// lines for each one into the matching list. The ASM list is filled for all modules first,
        /// then constants, RAM and macros, each as a full pass. This keeps each list grouped by
        /// kind. A file that is not there is skipped.
        /// </summary>
        private void CopyFilesWithSw
            (
            int iitemIndexStart,
            string curDir,
            string destDir,
            StreamWriter swBk0AsmFiles,
            StreamWriter swAllConstFiles,
            StreamWriter swAllRamFiles,
            StreamWriter swAllMacroFiles,
            StreamWriter swProjModule
            )
        {
            string file;

            for (int i = iitemIndexStart; i < checkedListBoxModule.Items.Count; i++)
            {
                if (checkedListBoxModule.GetItemChecked(i))
                {
                    string checkedListBoxItem = checkedListBoxModule.GetItemText(checkedListBoxModule.Items[i]);
                    // Writes the per-module enable flag. Delete finds and removes these lines by
                    // the module name.
                    swProjModule.WriteLine("C_" + checkedListBoxItem + "_EN\tEQU\t1");

                    file = checkedListBoxItem + "_LIB.ASM";
                    FileCopyAndWrInclude(curDir, file, destDir, swBk0AsmFiles);
                    file = checkedListBoxItem + "_LIB1.ASM";
                    FileCopyAndWrInclude(curDir, file, destDir, swBk0AsmFiles);
                    file = checkedListBoxItem + "_LIB2.ASM";
                    FileCopyAndWrInclude(curDir, file, destDir, swBk0AsmFiles);

                    file = checkedListBoxItem + "_PG.ASM";
                    FileCopyAndWrInclude(curDir, file, destDir, swBk0AsmFiles);
                    file = checkedListBoxItem + "_PG1.ASM";
                    FileCopyAndWrInclude(curDir, file, destDir, swBk0AsmFiles);
                    file = checkedListBoxItem + "_PG2.ASM";
                    FileCopyAndWrInclude(curDir, file, destDir, swBk0AsmFiles);

                    file = checkedListBoxItem + "_USER.ASM";
                    FileCopyAndWrInclude(curDir, file, destDir, swBk0AsmFiles);

                    // Only an INCLUDE line is written here. solvePccAsm later writes the expanded
                    // file into the include folder.
                    file = checkedListBoxItem + "_USER_PCC.ASM";
                    SwIncludeFile(curDir, file, swBk0AsmFiles);

                    file = checkedListBoxItem + "_USER1.ASM";
                    FileCopyAndWrInclude(curDir, file, destDir, swBk0AsmFiles);
                    file = checkedListBoxItem + "_USER2.ASM";
                    FileCopyAndWrInclude(curDir, file, destDir, swBk0AsmFiles);

                    textBoxOutput.AppendText("Added " + checkedListBoxItem + " Module. \n");
                }
            }

            for (int i = iitemIndexStart; i < checkedListBoxModule.Items.Count; i++)
            {
                if (checkedListBoxModule.GetItemChecked(i))
                {
                    string checkedListBoxItem = checkedListBoxModule.GetItemText(checkedListBoxModule.Items[i]);
                    file = checkedListBoxItem + "_CONST" + ".H";
                    FileCopyAndWrInclude(curDir, file, destDir, swAllConstFiles);
                    file = checkedListBoxItem + "_CONST1" + ".H";
                    FileCopyAndWrInclude(curDir, file, destDir, swAllConstFiles);
                    file = checkedListBoxItem + "_CONST2" + ".H";
                    FileCopyAndWrInclude(curDir, file, destDir, swAllConstFiles);
                }
            }

            for (int i = iitemIndexStart; i < checkedListBoxModule.Items.Count; i++)
            {
                if (checkedListBoxModule.GetItemChecked(i))
                {
                    string checkedListBoxItem = checkedListBoxModule.GetItemText(checkedListBoxModule.Items[i]);
                    file = checkedListBoxItem + "_RAM" + ".H";
                    FileCopyAndWrInclude(curDir, file, destDir, swAllRamFiles);
                    file = checkedListBoxItem + "_RAM1" + ".H";
                    FileCopyAndWrInclude(curDir, file, destDir, swAllRamFiles);
                    file = checkedListBoxItem + "_RAM2" + ".H";
                    FileCopyAndWrInclude(curDir, file, destDir, swAllRamFiles);
                }
            }

            for (int i = iitemIndexStart; i < checkedListBoxModule.Items.Count; i++)
            {
                if (checkedListBoxModule.GetItemChecked(i))
                {
                    string checkedListBoxItem = checkedListBoxModule.GetItemText(checkedListBoxModule.Items[i]);
                    file = checkedListBoxItem + "_MR" + ".H";
                    FileCopyAndWrInclude(curDir, file, destDir, swAllMacroFiles);
                    file = checkedListBoxItem + "_MR1" + ".H";
                    FileCopyAndWrInclude(curDir, file, destDir, swAllMacroFiles);
                    file = checkedListBoxItem + "_MR2" + ".H";
                    FileCopyAndWrInclude(curDir, file, destDir, swAllMacroFiles);
                }
            }
        }

        /// <summary>
        /// Rebuilds Main.asm from Main_Copy.asm by adding the include lines after the first
        /// "USER_RAM:" and before the first "MAIN_LOOP:". The ISR marker comments go after the
        /// first FXF15_ISR and TMG0_ISR labels. Each search finds only the first line that contains
        /// the text.
        /// </summary>
        private void solveMainAsm(string DestDirParent)
        {
            List<string> listLinesMain = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader(DestDirParent + '\\' + "Main_Copy.asm", EncodingUsed))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        listLinesMain.Add(line);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Main_Copy.asm error!");
            }

            try
            {
                File.Delete(DestDirParent + '\\' + "Main.asm");
            }
            catch (Exception)
            {
                MessageBox.Show("Fail to delete Main.asm");
            }
            {
                int tIx;
                try
                {
                    tIx = listLinesMain.FindIndex(c => c.Contains("USER_RAM:"));
                    if (tIx != -1)
                    {
                        // The order matters: constants before RAM, then the stack start marker,
                        // then macros. R_USER_STACK_ST is placed right after the module RAM
                        // blocks.
                        listLinesMain.Insert(tIx + 1, "\tINCLUDE ALL_CONST_FILES.H");
                        listLinesMain.Insert(tIx + 2, "\tINCLUDE ALL_RAM_FILES.H");
                        listLinesMain.Insert(tIx + 3, "R_USER_STACK_ST\tDS\t0");
                        listLinesMain.Insert(tIx + 4, "\tINCLUDE ALL_MR_FILES.H");
                    }
                    else
                    {
                        MessageBox.Show("pls check '\tUSER_RAM:'");
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("listLinesMain.Insert");
                }

                try
                {
                    tIx = listLinesMain.FindIndex(c => c.Contains("MAIN_LOOP:"));
                    if (tIx != -1)
                    {
                        // These lines go before MAIN_LOOP:. The jump to POI_USER is placed before
                        // the included code, so running into this point does not run the module
                        // code in line.
                        listLinesMain.Insert(tIx, "\tJMP\tPOI_USER");
                        listLinesMain.Insert(tIx + 1, "\tINCLUDE BK0_ASM_FILES.ASM");
                        listLinesMain.Insert(tIx + 2, "");
                        listLinesMain.Insert(tIx + 3, ";------ original code start ------");
                    }
                    else
                    {
                        MessageBox.Show("pls check 'MAIN_LOOP:'");
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("find MAIN_LOOP or listLinesMain.Insert");
                }

                try
                {
                    tIx = listLinesMain.FindIndex(c => c.Contains("FXF15_ISR:"));
                    if (tIx != -1)
                    {
                        listLinesMain.Insert(tIx + 1, ";*********   pls insert your FXF15 USER ISR  **********");
                        listLinesMain.Insert(tIx + 2, "");
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("find FXF15_ISR or listLinesMain.Insert");
                }
                try
                {
                    tIx = listLinesMain.FindIndex(c => c.Contains("TMG0_ISR:"));
                    if (tIx != -1)
                    {
                        listLinesMain.Insert(tIx + 1, ";*********   pls insert your TMG0 USER ISR  **********");
                        listLinesMain.Insert(tIx + 2, "");
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("find TMG0_ISR or listLinesMain.Insert");
                }

                try
                {
                    using (StreamWriter swOut = new StreamWriter(DestDirParent + "\\Main.asm", false, EncodingUsed))
                    {
                        foreach (string item in listLinesMain)
                        {
                            swOut.WriteLine(item);
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("StreamWriter Main.asm exception!");
                }
            }
        }

        public static void deleteCurPathFile(string currentPath, string newFileName)
        {
            // File.Exists looks in the current directory, while the delete uses currentPath. The
            // caller has to set the current directory to currentPath first.
            if (File.Exists(newFileName))
            {
                try
                {
                    File.Delete(currentPath + '\\' + newFileName);
                }
                catch (Exception)
                {
                    MessageBox.Show("Delete " + currentPath + "\\" + newFileName + "Exception");
                }
            }
        }

        // 删除包含 delModuleString 的 文件;
        // usedDir: used dir for include directory;
        // strDelModule: module name string which will be deleted;
        private void DeleteIncludeFilesWithStr(string usedDir, string strDelModule)
        {
            // deleteCurPathFile and File.Exists check bare file names, so the include folder must
            // be the current directory.
            Directory.SetCurrentDirectory(usedDir);
            for (int i = 0; i < checkedListBoxModule.Items.Count; i++)
            {
                string checkedListBoxItem = checkedListBoxModule.GetItemText(checkedListBoxModule.Items[i]);
                string fileName = checkedListBoxItem + "_USER_PCC.ASM";
                if (File.Exists(fileName))
                {
                    List<string> listLinesPcc = new List<string>();
                    try
                    {
                        using (StreamReader sr = new StreamReader(usedDir + '\\' + fileName, EncodingUsed))
                        {
                            string line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                listLinesPcc.Add(line);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("StreamReader" + fileName + " ERROR!");
                    }

                    int ix = 0, ixStart = 0;
                    do
                    {
                        // FindIndex starts after the last hit, so each "_PCC" line is visited
                        // once.
                        ix = listLinesPcc.FindIndex(ixStart, c => c.Contains("_PCC"));
                        if (ix != -1)
                        {
                            ixStart = ix + 1;
                            int cmmtpos = listLinesPcc[ix].IndexOf(';');
                            int pccPos = listLinesPcc[ix].IndexOf("_PCC");
                            // The label counts only when no ';' comes before its "_PCC".
                            if ((cmmtpos > pccPos) && (cmmtpos != -1) || (cmmtpos == -1))
                            {
                                // Keeps the text up to and including "_PCC". For example,
                                // "TIMER_PCC:" gives "TIMER_PCC". delStrFromList strips ':' from
                                // this value, which leaves it unchanged.
                                string targetItemStr = listLinesPcc[ix].Substring(0, pccPos + 4);
                                delStrFromList(ref listLinesPcc, targetItemStr, usedDir, "_USER.ASM");
                            }
                        }
                    } while (ix != -1);
                    try
                    {
                        Directory.SetCurrentDirectory(usedDir);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("SetCurrentDirectory(DestDirectory) exception");
                    }

                    try
                    {
                        using (StreamWriter swOut = new StreamWriter(usedDir + '\\' + fileName, false, EncodingUsed))
                        {
                            foreach (string item in listLinesPcc)
                            {
                                swOut.WriteLine(item);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("StreamWriter" + fileName + "exception");
                    }
                }
            }

            List<string> listLinesProj = new List<string>();
            using (StreamReader sr = new StreamReader(usedDir + '\\' + "PROJ_MODULE.h", EncodingUsed))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    listLinesProj.Add(line);
                }
                int iLn = 0, iLnStart = 0;
                do
                {
                    // Removes every line that contains the module name as a substring. A module
                    // whose name is part of another name, or a name that appears in a comment,
                    // also loses those lines. Line 0 is never removed, because the loop stops when
                    // iLn is 0.
                    iLn = listLinesProj.FindIndex(iLnStart, c => c.Contains(strDelModule));
                    if (iLn > 0)
                    {
                        // iLnStart stays at the removed index, because the next line has moved
                        // into it.
                        iLnStart = iLn;
                        listLinesProj.RemoveAt(iLn);
                    }
                } while (iLn > 0);
            }
            try
            {
                using (StreamWriter swOut = new StreamWriter(usedDir + '\\' + "PROJ_MODULE.h", false, EncodingUsed))
                {
                    foreach (string item in listLinesProj)
                    {
                        swOut.WriteLine(item);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("StreamWriter PROJ_MODULE.h Exception!");
            }

            List<string> listLinesConst = new List<string>();
            using (StreamReader sr = new StreamReader(usedDir + '\\' + "ALL_CONST_FILES.h", EncodingUsed))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    listLinesConst.Add(line);
                }
                int iLn = 0, iLnStart = 0;
                do
                {
                    iLn = listLinesConst.FindIndex(iLnStart, c => c.Contains(strDelModule));
                    if (iLn > 0)
                    {
                        iLnStart = iLn;
                        listLinesConst.RemoveAt(iLn);
                    }
                } while (iLn > 0);
            }
            try
            {
                using (StreamWriter swOut = new StreamWriter(usedDir + '\\' + "ALL_CONST_FILES.h", false, EncodingUsed))
                {
                    foreach (string item in listLinesConst)
                    {
                        swOut.WriteLine(item);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("StreamWriter ALL_CONST_FILES.h Exception!");
            }

            List<string> listLinesRam = new List<string>();
            using (StreamReader sr = new StreamReader(usedDir + '\\' + "ALL_RAM_FILES.h", EncodingUsed))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    listLinesRam.Add(line);
                }
                int iLn = 0, iLnStart = 0;
                do
                {
                    iLn = listLinesRam.FindIndex(iLnStart, c => c.Contains(strDelModule));
                    if (iLn > 0)
                    {
                        iLnStart = iLn;
                        listLinesRam.RemoveAt(iLn);
                    }
                } while (iLn > 0);
            }
            try
            {
                using (StreamWriter swOut = new StreamWriter(usedDir + '\\' + "ALL_RAM_FILES.h", false, EncodingUsed))
                {
                    foreach (string item in listLinesRam)
                    {
                        swOut.WriteLine(item);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("StreamWriter ALL_RAM_FILES.h Exception!");
            }

            List<string> listLinesMr = new List<string>();
            using (StreamReader sr = new StreamReader(usedDir + '\\' + "ALL_MR_FILES.h", EncodingUsed))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    listLinesMr.Add(line);
                }
                int iLn = 0, iLnStart = 0;
                do
                {
                    iLn = listLinesMr.FindIndex(iLnStart, c => c.Contains(strDelModule));
                    if (iLn > 0)
                    {
                        iLnStart = iLn;
                        listLinesMr.RemoveAt(iLn);
                    }
                } while (iLn > 0);
            }
            try
            {
                using (StreamWriter swOut = new StreamWriter(usedDir + '\\' + "ALL_MR_FILES.h", false, EncodingUsed))
                {
                    foreach (string item in listLinesMr)
                    {
                        swOut.WriteLine(item);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("StreamWriter ALL_MR_FILES.h Exception!");
            }

            List<string> listLinesBkAsm = new List<string>();
            using (StreamReader sr = new StreamReader(usedDir + '\\' + "BK0_ASM_FILES.asm", EncodingUsed))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    listLinesBkAsm.Add(line);
                }
                int iLn = 0, iLnStart = 0;
                do
                {
                    iLn = listLinesBkAsm.FindIndex(iLnStart, c => c.Contains(strDelModule));
                    if (iLn > 0)
                    {
                        iLnStart = iLn;
                        listLinesBkAsm.RemoveAt(iLn);
                    }
                } while (iLn > 0);
            }
            try
            {
                using (StreamWriter swOut = new StreamWriter(usedDir + '\\' + "BK0_ASM_FILES.asm", false, EncodingUsed))
                {
                    foreach (string item in listLinesBkAsm)
                    {
                        swOut.WriteLine(item);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("StreamWriter BK0_ASM_FILES.asm Exception!");
            }

            {
                string file;
                file = strDelModule + "_LIB.ASM";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_LIB1.ASM";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_LIB2.ASM";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_PG.ASM";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_PG1.ASM";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_PG2.ASM";
                deleteCurPathFile(usedDir, file);

                file = strDelModule + "_USER.ASM";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_USER1.ASM";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_USER2.ASM";
                deleteCurPathFile(usedDir, file);

                file = strDelModule + "_CONST.H";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_CONST1.H";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_CONST2.H";
                deleteCurPathFile(usedDir, file);

                file = strDelModule + "_RAM.H";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_RAM1.H";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_RAM2.H";
                deleteCurPathFile(usedDir, file);

                file = strDelModule + "_MR.H";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_MR1.H";
                deleteCurPathFile(usedDir, file);
                file = strDelModule + "_MR2.H";
                deleteCurPathFile(usedDir, file);
            }
        }

        // Solve PCC processing: check PCC file's content and add it to BK0_ASM_FILES.asm
        // During copying.
        // PS: current directory is same as what tail part of given string variable name
        //     indicating.
        private void solvePccAsm(string currentDirectory, string DestDirectory)
        {
            foreach (string checkedListBoxItem in checkedListBoxModule.Items)
            {
                Directory.SetCurrentDirectory(currentDirectory);
                string fileName = checkedListBoxItem + "_USER_PCC.ASM";
                // A PCC file already in DestDirectory, as Add finds it, keeps its earlier
                // expansions and takes the checked modules' blocks too. A checked module's file
                // that is not there yet comes from currentDirectory.
                string usedDir = File.Exists(DestDirectory + '\\' + fileName) ? DestDirectory : currentDirectory;
                if (usedDir == DestDirectory || File.Exists(fileName) && checkedListBoxModule.CheckedItems.Contains(checkedListBoxItem))
                {
                    List<string> listLinesPcc = new List<string>();
                    try
                    {
                        using (StreamReader sr = new StreamReader(usedDir + '\\' + fileName, EncodingUsed))
                        {
                            string line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                listLinesPcc.Add(line);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("StreamReader" + fileName + " ERROR!");
                    }

                    int ix = 0, ixStart = 0;
                    do
                    {
                        // Uses the same scan as the delete path. Each line holding "_PCC" is
                        // expanded with the matching module's C_TRUE blocks from "_USER.ASM"
                        // files in DestDirectory.
                        ix = listLinesPcc.FindIndex(ixStart, c => c.Contains("_PCC"));
                        if (ix != -1)
                        {
                            ixStart = ix + 1;
                            int cmmtpos = listLinesPcc[ix].IndexOf(';');
                            int pccPos = listLinesPcc[ix].IndexOf("_PCC");
                            // The label counts only when no ';' comes before its "_PCC", as in
                            // the delete path.
                            if ((cmmtpos > pccPos) && (cmmtpos != -1) || (cmmtpos == -1))
                            {
                                string targetItemStr = listLinesPcc[ix].Substring(0, pccPos + 4);
                                // copyStrToList adds lines to listLinesPcc during the scan.
                                // ixStart then moves past the label line only, so an inserted line
                                // that holds "_PCC" is also scanned.
                                copyStrToList(ref listLinesPcc, targetItemStr, DestDirectory, "_USER.ASM");
                            }
                        }
                    } while (ix != -1);
                    try
                    {
                        Directory.SetCurrentDirectory(DestDirectory);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("SetCurrentDirectory(DestDirectory) exception");
                    }

                    try
                    {
                        using (StreamWriter swOut = new StreamWriter(DestDirectory + '\\' + fileName, false, EncodingUsed))
                        {
                            foreach (string item in listLinesPcc)
                            {
                                swOut.WriteLine(item);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("StreamWriter" + fileName + "exception");
                    }
                }
            }
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            checkHardwareId();
            // The first eight frame modules are always included in a full build, whatever the user
            // left checked.
            for (int i = 0; i < 8; i++)
                checkedListBoxModule.SetItemChecked(i, true);

            String currentPath = "";
            try
            {
                currentPath = toolPath;
            }
            catch (Exception)
            {
                MessageBox.Show("GetCurrentDirectory exception.");
            }

            String DestPathParent = "";
            try
            {
                // The project root is the parent of the tool's working directory. For example,
                // "D:\\proj\\tool" gives "D:\\proj". Include is made in that parent.
                DestPathParent = currentPath.Substring(0, currentPath.LastIndexOf(Path.DirectorySeparatorChar));
            }
            catch (Exception)
            {
                MessageBox.Show("Get DestDirectoryParent exception");
            }

            try
            {
                Directory.SetCurrentDirectory(DestPathParent);
            }
            catch (Exception)
            {
                MessageBox.Show("Set DestDirectoryParent exception!");
            }

            // The first run saves the untouched Main.asm as Main_Copy.asm. Each later run builds
            // Main.asm again from that copy, so the insertions are never added twice. With
            // neither file there, the message asks for one.
            if (File.Exists("Main.asm") && !File.Exists("Main_Copy.asm"))
            {
                FileCopy(DestPathParent, "Main.asm", DestPathParent, "Main_Copy.asm");
            }
            else if (!File.Exists("Main.asm") && !File.Exists("Main_Copy.asm"))
            {
                MessageBox.Show("Main.asm or Main_Copy.asm should have one only!");
            }

            // Main.asm is rebuilt from Main_Copy.asm. When that copy could not be read, the list
            // is empty and Main.asm is written empty.
            solveMainAsm(DestPathParent);

            string DestPath = DestPathParent + '\\' + @"Include";
            Directory.CreateDirectory(DestPath);

            MessageBox.Show("Warning!!! 'include' folder will be deleted if exist!");
            // Empties the include folder before it is filled again, so modules from an earlier run
            // do not stay behind.
            DeleteDirInside(DestPath);

            // The module source files are looked up in the tool's own directory, so that directory
            // becomes current again before copying.
            Directory.SetCurrentDirectory(currentPath);
            StreamWriter swModulePath = new StreamWriter(DestPath + '\\' + "PROJ_MODULE.h", false, EncodingUsed);
            StreamWriter swAllConstFiles = new StreamWriter(DestPath + '\\' + "ALL_CONST_FILES.h", false, EncodingUsed);
            StreamWriter swAllRamFiles = new StreamWriter(DestPath + '\\' + "ALL_RAM_FILES.h", false, EncodingUsed);
            StreamWriter swAllMacroFiles = new StreamWriter(DestPath + '\\' + "ALL_MR_FILES.h", false, EncodingUsed);
            StreamWriter swBk0AsmFiles = new StreamWriter(DestPath + '\\' + "BK0_ASM_FILES.asm", false, EncodingUsed);
            try
            {
                swModulePath.WriteLine("; <<<<<<< " + strAsmVersionInfo + " >>>>>>>>>>> ");
                swModulePath.WriteLine("; Create Time: " + DateTime.Now + '\n');
                swAllConstFiles.WriteLine("; <<<<<<< " + strAsmVersionInfo + " >>>>>>>>>>> ");
                swAllConstFiles.WriteLine("; Create Time: " + DateTime.Now + '\n');
                swAllRamFiles.WriteLine("; <<<<<<< " + strAsmVersionInfo + " >>>>>>>>>>> ");
                swAllRamFiles.WriteLine("; Create Time: " + DateTime.Now + '\n');
                swAllMacroFiles.WriteLine("; <<<<<<< " + strAsmVersionInfo + " >>>>>>>>>>> ");
                swAllMacroFiles.WriteLine("; Create Time: " + DateTime.Now + '\n');
                swBk0AsmFiles.WriteLine("; <<<<<<< " + strAsmVersionInfo + " >>>>>>>>>>> ");
                swBk0AsmFiles.WriteLine("; Create Time: " + DateTime.Now + '\n');

                // ALL_CONST_FILES.h has to pull in IDE_CONST.H and PROJ_MODULE.H first, so every
                // module constant file can see the C_<module>_EN flags.
                swAllConstFiles.WriteLine('\t' + "INCLUDE" + '\t' + "IDE_CONST.H");
                swAllConstFiles.WriteLine('\t' + "INCLUDE" + '\t' + "PROJ_MODULE.H");
                swAllRamFiles.WriteLine(";==========================================================");
                swAllRamFiles.WriteLine("R_USER_RAM_ST\tDS\t0\n");
            }
            catch (Exception)
            {
                MessageBox.Show("PROJ_MODULE.h,ALL_CONST_FILES.h,ALL_RAM_FILES.h,ALL_MR_FILES.h,BK0_ASM_FILES.asm exception!");
            }
            Boolean existBk1Enable = false;
            foreach (string checkedListBoxItem in checkedListBoxCommon.CheckedItems)
            {
                if (checkedListBoxItem == "BK1_ENABLE")
                {
                    try
                    {
                        File.Create(DestPath + '\\' + "BK1_ASM_FILES.ASM").Close();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Can't create BK1_ASM_FILES.ASM");
                    }
                    existBk1Enable = true;
                }
            }

            FileCopy(currentPath, "IDE_CONST.H", DestPath, "IDE_CONST.H");

            CopyFilesWithSw
                (
                0,
                currentPath,
                DestPath,
                swBk0AsmFiles,
                swAllConstFiles,
                swAllRamFiles,
                swAllMacroFiles,
                swModulePath
                );

            // Runs after CopyFilesWithSw, so each module's "_USER.ASM" is already in DestPath when
            // its PCC blocks are expanded.
            solvePccAsm(currentPath, DestPath);

            // Add footnote for each file:
            swAllConstFiles.WriteLine("\r\n");
            swAllRamFiles.WriteLine("\r\n");
            swAllMacroFiles.WriteLine("\r\n");
            swBk0AsmFiles.WriteLine("\r\n");
            swModulePath.WriteLine("\r\n");
            swAllConstFiles.Close();
            swAllRamFiles.Close();
            swAllMacroFiles.Close();
            swBk0AsmFiles.Close();
            swModulePath.Close();
            if (!existBk1Enable)
            {
                textBoxOutput.AppendText("-Done!Pls check IDE_CONST.H,PROJ_MODULE.H,ALL_CONST_FILES.h,ALL_RAM_FILES.h,ALL_MR_FILES.h,BK0_ASM_FILES.ASM\n");
            }
            else
            {
                textBoxOutput.AppendText("-Done!Pls check IDE_CONST.H,PROJ_MODULE.H,ALL_CONST_FILES.h,ALL_RAM_FILES.h,ALL_MR_FILES.h,BK0_ASM_FILES.ASM,BK1_ASM_FILES.ASM\n");
            }

            // Clears all selections after a run, so a later Add or Delete does not act on this
            // run's list.
            for (int i = 0; i < checkedListBoxModule.Items.Count; i++)
            {
                checkedListBoxModule.SetItemChecked(i, false);
            }
            checkBoxFrame.Checked = false;
            checkBoxModuleAll.Checked = false;
        }

        private void checkedListBoxModule_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks or clears every module, and keeps checkBoxFrame in step.
        /// </summary>
        private void checkBoxModuleAll_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxModuleAll.CheckState == CheckState.Checked)
            {
                for (int i = 0; i < checkedListBoxModule.Items.Count; i++)
                {
                    checkedListBoxModule.SetItemChecked(i, true);
                }
                checkBoxFrame.Checked = true;
            }
            else
            {
                for (int i = 0; i < checkedListBoxModule.Items.Count; i++)
                {
                    checkedListBoxModule.SetItemChecked(i, false);
                }
                checkBoxFrame.Checked = false;
            }
        }

        private void N588HJ_Load(object sender, EventArgs e)
        {
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            checkHardwareId();
            Boolean existFlag = false;
            String currentPath = "";
            try
            {
                currentPath = toolPath;
            }
            catch (Exception)
            {
                MessageBox.Show("GetCurrentDirectory exception.");
            }

            String DestPathParent = "";
            try
            {
                DestPathParent = currentPath.Substring(0, currentPath.LastIndexOf(Path.DirectorySeparatorChar));
            }
            catch (Exception)
            {
                MessageBox.Show("Get DestDirectoryParent exception");
            }

            string DestPath = DestPathParent + '\\' + @"Include";
            try
            {
                Directory.SetCurrentDirectory(DestPath);
            }
            catch (Exception)
            {
                MessageBox.Show("Set DestDirectory exception!");
            }

            using (StreamReader sr = new StreamReader(DestPath + '\\' + "PROJ_MODULE.h", EncodingUsed))
            {
                List<string> listLinesModulePath = new List<string>();
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    listLinesModulePath.Add(line);
                }
                for (int i = 8; i < checkedListBoxModule.Items.Count; i++)
                {
                    if (checkedListBoxModule.GetItemChecked(i))
                    {
                        String checkedListBoxItem = checkedListBoxModule.GetItemText(checkedListBoxModule.Items[i]);
                        // A module counts as already present when any line of PROJ_MODULE.h
                        // contains its name as a substring.
                        int ix = listLinesModulePath.FindIndex(c => c.Contains(checkedListBoxItem));
                        if (ix != -1)
                        {
                            MessageBox.Show(string.Format("{0} is exist! pls reselected!", checkedListBoxItem));
                            existFlag = true;
                        }
                    }
                }
            }

            if (!existFlag)
            {
                // Opened with append set to true, so new modules are added after the existing
                // entries and their footer lines.
                StreamWriter swModulePath = new StreamWriter(DestPath + '\\' + "PROJ_MODULE.h", true, EncodingUsed);
                StreamWriter swAllConstFiles = new StreamWriter(DestPath + '\\' + "ALL_CONST_FILES.h", true, EncodingUsed);
                StreamWriter swAllRamFiles = new StreamWriter(DestPath + '\\' + "ALL_RAM_FILES.h", true, EncodingUsed);
                StreamWriter swAllMacroFiles = new StreamWriter(DestPath + '\\' + "ALL_MR_FILES.h", true, EncodingUsed);
                StreamWriter swBk0AsmFiles = new StreamWriter(DestPath + '\\' + "BK0_ASM_FILES.asm", true, EncodingUsed);

                // Starting at 8 keeps the frame modules from being copied or listed again.
                CopyFilesWithSw(8, currentPath, DestPath,
                swBk0AsmFiles,
                swAllConstFiles, swAllRamFiles, swAllMacroFiles,
                swModulePath
                );

                solvePccAsm(currentPath, DestPath);
                // Add footnote for each file:
                swAllConstFiles.WriteLine("\r\n");
                swAllRamFiles.WriteLine("\r\n");
                swAllMacroFiles.WriteLine("\r\n");

                swBk0AsmFiles.WriteLine("\r\n");
                swModulePath.WriteLine("\r\n");

                swAllConstFiles.Close();
                swAllRamFiles.Close();
                swAllMacroFiles.Close();

                swBk0AsmFiles.Close();
                swModulePath.Close();
            }
            for (int i = 0; i < checkedListBoxModule.Items.Count; i++)
            {
                checkedListBoxModule.SetItemChecked(i, false);
            }
            checkBoxFrame.Checked = false;
            checkBoxModuleAll.Checked = false;
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            checkHardwareId();
            Boolean existFlag = false;
            String currentPath = "";
            try
            {
                currentPath = Directory.GetCurrentDirectory();
            }
            catch (Exception)
            {
                MessageBox.Show("GetCurrentDirectory exception.");
            }

            String DestPathParent = "";
            try
            {
                DestPathParent = currentPath.Substring(0, currentPath.LastIndexOf(Path.DirectorySeparatorChar));
            }
            catch (Exception)
            {
                MessageBox.Show("Get DestDirectoryParent exception");
            }

            String DestPath = DestPathParent + '\\' + @"Include";
            using (StreamReader sr = new StreamReader(DestPath + '\\' + "PROJ_MODULE.h", EncodingUsed))
            {
                List<string> listLinesModulePath = new List<string>();
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    listLinesModulePath.Add(line);
                }
                for (int i = 8; i < checkedListBoxModule.Items.Count; i++)
                {
                    if (checkedListBoxModule.GetItemChecked(i))
                    {
                        string checkedListBoxItem = checkedListBoxModule.GetItemText(checkedListBoxModule.Items[i]);
                        // The module must appear somewhere in PROJ_MODULE.h. One missing module
                        // stops the whole delete.
                        int ix = listLinesModulePath.FindIndex(c => c.Contains(checkedListBoxItem));
                        if (ix == -1)
                        {
                            MessageBox.Show(string.Format("{0} is not exist! pls reselected!", checkedListBoxItem));
                            existFlag = true;
                        }
                    }
                }
            }
            if (!existFlag)
            {
                for (int i = 8; i < checkedListBoxModule.Items.Count; i++)
                {
                    if (checkedListBoxModule.GetItemChecked(i))
                    {
                        string checkedListBoxItem = checkedListBoxModule.GetItemText(checkedListBoxModule.Items[i]);
                        DeleteIncludeFilesWithStr(DestPath, checkedListBoxItem);
                        textBoxOutput.AppendText("Deleted " + checkedListBoxItem + " Module. \n");
                    }
                }
            }
            for (int i = 0; i < checkedListBoxModule.Items.Count; i++)
            {
                checkedListBoxModule.SetItemChecked(i, false);
            }
            checkBoxFrame.Checked = false;
            checkBoxModuleAll.Checked = false;
        }

        /// <summary>
        /// Checks or clears only the first eight frame modules.
        /// </summary>
        private void checkBoxFrame_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFrame.CheckState == CheckState.Checked)
            {
                for (int i = 0; i < 8; i++)
                {
                    checkedListBoxModule.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    checkedListBoxModule.SetItemChecked(i, false);
                }
            }
        }
    }
}
