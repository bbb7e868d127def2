using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace TabControl
{
    /// <summary>
    /// Runs the form's own methods behind the licence check: the form is made without its
    /// constructor, so checkHardwareId never runs, and the module list is filled as MODULE.TXT
    /// would fill it. Each test works in a project root of its own under the temp folder.
    /// </summary>
    public class N588HJTests : IDisposable
    {
        private const string Header = "; <<<<<<< header >>>>>>>>>>> ";

        private static readonly string[] PccHooks =
        {
            "MAIN_PCC:",
            "\tNOP\t; OLD_PCC: no longer used",
            "\tRET",
            "",
            "SLEEP_PCC:",
            "\tRET",
            "",
            "WAKE_PCC:",
            "\tRET",
            "",
            "; hooks below run on the timer",
            "TIMER_PCC:\t; timer hook",
            "\tRET",
        };

        private static readonly string[] ExpandedPccHooks =
        {
            "MAIN_PCC:",
            "\tCALL\tF_KEYSCAN_MAIN",
            "\tNOP\t; OLD_PCC: no longer used",
            "\tRET",
            "",
            "SLEEP_PCC:",
            "\tRET",
            "",
            "WAKE_PCC:",
            "\tRET",
            "",
            "; hooks below run on the timer",
            "TIMER_PCC:\t; timer hook",
            "\tCALL\tF_KEYSCAN_TIMER",
            "\tINC\tR_KEY_TICK",
            "\tRET",
        };

        private string savedDirectory = Directory.GetCurrentDirectory();
        private string root = Path.Combine(Path.GetTempPath(), "N588HJ_" + Guid.NewGuid().ToString("N"));
        private string tool;
        private string include;
        private N588HJ form;
        private CheckedListBox modules;

        public N588HJTests()
        {
            tool = Path.Combine(root, "tool");
            include = Path.Combine(root, "Include");
            Directory.CreateDirectory(tool);
            Directory.CreateDirectory(include);

            form = (N588HJ)FormatterServices.GetUninitializedObject(typeof(N588HJ));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            Call("InitializeComponent");
            modules = Field<CheckedListBox>("checkedListBoxModule");
            modules.Items.AddRange(new object[] { "KEYSCAN", "LED", "PWM" });
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(savedDirectory);
            Directory.Delete(root, true);
        }

        [Fact]
        public void SolveMainAsm_RebuildsMainAsmFromItsCopy()
        {
            File.WriteAllLines(Path.Combine(root, "Main_Copy.asm"), new[]
            {
                "; main", "USER_RAM:", "\tORG\t0", "FXF15_ISR:", "\tRETI", "TMG0_ISR:", "\tRETI", "MAIN_LOOP:", "\tJMP\tMAIN_LOOP",
            });
            File.WriteAllText(Path.Combine(root, "Main.asm"), "; left from the last run");

            Call("solveMainAsm", root);

            Assert.Equal(new[]
            {
                "; main",
                "USER_RAM:",
                "\tINCLUDE ALL_CONST_FILES.H",
                "\tINCLUDE ALL_RAM_FILES.H",
                "R_USER_STACK_ST\tDS\t0",
                "\tINCLUDE ALL_MR_FILES.H",
                "\tORG\t0",
                "FXF15_ISR:",
                ";*********   pls insert your FXF15 USER ISR  **********",
                "",
                "\tRETI",
                "TMG0_ISR:",
                ";*********   pls insert your TMG0 USER ISR  **********",
                "",
                "\tRETI",
                "\tJMP\tPOI_USER",
                "\tINCLUDE BK0_ASM_FILES.ASM",
                "",
                ";------ original code start ------",
                "MAIN_LOOP:",
                "\tJMP\tMAIN_LOOP",
            }, File.ReadAllLines(Path.Combine(root, "Main.asm")));
        }

        [Fact]
        public void Start_FillsIncludeAndExpandsLivePccLabels()
        {
            WriteModuleFiles();
            Check(0, 8, 9);

            Fill(0, false);

            Assert.Contains("BK1_ENABLE", Field<CheckedListBox>("checkedListBoxCommon").Items.Cast<string>());
            Assert.Equal(new[] { Header, "C_COMMON_EN\tEQU\t1", "C_KEYSCAN_EN\tEQU\t1", "C_LED_EN\tEQU\t1" }, Include("PROJ_MODULE.h"));
            Assert.Equal(Includes("COMMON_LIB.ASM", "COMMON_USER_PCC.ASM", "KEYSCAN_LIB.ASM", "KEYSCAN_USER.ASM", "LED_LIB.ASM", "LED_LIB2.ASM"), Include("BK0_ASM_FILES.asm"));
            Assert.Equal(Includes("COMMON_CONST.H", "KEYSCAN_CONST.H", "LED_CONST.H"), Include("ALL_CONST_FILES.h"));
            Assert.Equal(Includes("KEYSCAN_RAM.H", "LED_RAM.H"), Include("ALL_RAM_FILES.h"));
            Assert.Equal(Includes("KEYSCAN_MR.H"), Include("ALL_MR_FILES.h"));
            Assert.Equal(new[]
            {
                "ALL_CONST_FILES.h", "ALL_MR_FILES.h", "ALL_RAM_FILES.h", "BK0_ASM_FILES.asm",
                "COMMON_CONST.H", "COMMON_LIB.ASM", "COMMON_USER_PCC.ASM",
                "KEYSCAN_CONST.H", "KEYSCAN_LIB.ASM", "KEYSCAN_MR.H", "KEYSCAN_RAM.H", "KEYSCAN_USER.ASM",
                "LED_CONST.H", "LED_LIB.ASM", "LED_LIB2.ASM", "LED_RAM.H", "PROJ_MODULE.h",
            }, IncludeFileNames());

            // MAIN_PCC stands on line 0 and TIMER_PCC carries a comment; OLD_PCC only stands in a
            // comment, SLEEP_PCC's flag is C_FALSE and WAKE_PCC's is commented out.
            Assert.Equal(ExpandedPccHooks, Include("COMMON_USER_PCC.ASM"));
        }

        [Fact]
        public void Add_AppendsNewModuleAfterExistingOnesAndExpandsTheirPccFiles()
        {
            WriteModuleFiles();
            Check(0, 9);
            Fill(0, false);
            Check(8);

            Fill(8, true);

            Assert.Equal(new[] { Header, "C_COMMON_EN\tEQU\t1", "C_LED_EN\tEQU\t1", "C_KEYSCAN_EN\tEQU\t1" }, Include("PROJ_MODULE.h"));
            Assert.Equal(Includes("COMMON_LIB.ASM", "COMMON_USER_PCC.ASM", "LED_LIB.ASM", "LED_LIB2.ASM", "KEYSCAN_LIB.ASM", "KEYSCAN_USER.ASM"), Include("BK0_ASM_FILES.asm"));
            Assert.Equal(Includes("COMMON_CONST.H", "LED_CONST.H", "KEYSCAN_CONST.H"), Include("ALL_CONST_FILES.h"));
            Assert.Equal(Includes("LED_RAM.H", "KEYSCAN_RAM.H"), Include("ALL_RAM_FILES.h"));
            Assert.Contains("KEYSCAN_LIB.ASM", IncludeFileNames());

            // The new module's blocks reach the PCC file already in Include, and they stay when
            // a later Add has the frame module checked.
            Assert.Equal(ExpandedPccHooks, Include("COMMON_USER_PCC.ASM"));
            Check(0, 10);
            Fill(8, true);
            Assert.Equal(ExpandedPccHooks, Include("COMMON_USER_PCC.ASM"));
        }

        [Fact]
        public void Delete_RemovesOneModuleAndItsPccBlocksAndKeepsAnother()
        {
            WriteModuleFiles();
            Check(0, 8, 9);
            Fill(0, false);
            Check(8);
            Assert.NotEqual(PccHooks, Include("COMMON_USER_PCC.ASM"));

            Call("DeleteIncludeFilesWithStr", include, "KEYSCAN");

            Assert.Equal(new[] { Header, "C_COMMON_EN\tEQU\t1", "C_LED_EN\tEQU\t1" }, Include("PROJ_MODULE.h"));
            Assert.Equal(Includes("COMMON_LIB.ASM", "COMMON_USER_PCC.ASM", "LED_LIB.ASM", "LED_LIB2.ASM"), Include("BK0_ASM_FILES.asm"));
            Assert.Equal(Includes("COMMON_CONST.H", "LED_CONST.H"), Include("ALL_CONST_FILES.h"));
            Assert.Equal(Includes("LED_RAM.H"), Include("ALL_RAM_FILES.h"));
            Assert.Equal(Includes(), Include("ALL_MR_FILES.h"));
            Assert.Equal(new[]
            {
                "ALL_CONST_FILES.h", "ALL_MR_FILES.h", "ALL_RAM_FILES.h", "BK0_ASM_FILES.asm",
                "COMMON_CONST.H", "COMMON_LIB.ASM", "COMMON_USER_PCC.ASM",
                "LED_CONST.H", "LED_LIB.ASM", "LED_LIB2.ASM", "LED_RAM.H", "PROJ_MODULE.h",
            }, IncludeFileNames());
            Assert.Equal(PccHooks, Include("COMMON_USER_PCC.ASM"));
        }

        [Fact]
        public void FrameSelectAndAll_CheckOrClearTheirItemsOnly()
        {
            CheckBox frame = Field<CheckBox>("checkBoxFrame");
            CheckBox all = Field<CheckBox>("checkBoxModuleAll");

            frame.Checked = true;
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7 }, CheckedIndices());

            modules.SetItemChecked(9, true);
            frame.Checked = false;
            Assert.Equal(new[] { 9 }, CheckedIndices());

            all.Checked = true;
            Assert.Equal(Enumerable.Range(0, 11), CheckedIndices());
            Assert.True(frame.Checked);

            all.Checked = false;
            Assert.Empty(CheckedIndices());
            Assert.False(frame.Checked);
        }

        /// <summary>
        /// Writes the module library into the tool folder: a frame module with the PCC hooks,
        /// KEYSCAN with PCC blocks, LED, and PWM, which no test checks. KEYSCAN_LIB1.ASM and the
        /// other variants are missing on purpose.
        /// </summary>
        private void WriteModuleFiles()
        {
            foreach (string name in new[]
            {
                "COMMON_LIB.ASM", "COMMON_CONST.H", "KEYSCAN_LIB.ASM", "KEYSCAN_CONST.H", "KEYSCAN_RAM.H", "KEYSCAN_MR.H",
                "LED_LIB.ASM", "LED_LIB2.ASM", "LED_CONST.H", "LED_RAM.H", "PWM_LIB.ASM", "PWM_CONST.H",
            })
            {
                File.WriteAllText(Path.Combine(tool, name), "; " + name + "\r\n");
            }
            File.WriteAllLines(Path.Combine(tool, "COMMON_USER_PCC.ASM"), PccHooks);
            File.WriteAllLines(Path.Combine(tool, "KEYSCAN_USER.ASM"), new[]
            {
                "MAIN_PCC_KEYSCAN\tEQU\tC_TRUE",
                "TIMER_PCC_KEYSCAN\tEQU\tC_TRUE\t; scan on timer",
                "SLEEP_PCC_KEYSCAN\tEQU\tC_FALSE",
                ";WAKE_PCC_KEYSCAN\tEQU\tC_TRUE",
                "OLD_PCC_KEYSCAN\tEQU\tC_TRUE",
                ".IF MAIN_PCC_KEYSCAN.EQ.C_FALSE",
                "\tCALL\tF_KEYSCAN_MAIN",
                ".ENDIF;MAIN_PCC_KEYSCAN",
                ".IF TIMER_PCC_KEYSCAN.EQ.C_FALSE",
                "\tCALL\tF_KEYSCAN_TIMER",
                "\tINC\tR_KEY_TICK",
                ".ENDIF;TIMER_PCC_KEYSCAN",
                ".IF SLEEP_PCC_KEYSCAN.EQ.C_FALSE",
                "\tCALL\tF_KEYSCAN_SLEEP",
                ".ENDIF;SLEEP_PCC_KEYSCAN",
                ".IF WAKE_PCC_KEYSCAN.EQ.C_FALSE",
                "\tCALL\tF_KEYSCAN_WAKE",
                ".ENDIF;WAKE_PCC_KEYSCAN",
                ".IF OLD_PCC_KEYSCAN.EQ.C_FALSE",
                "\tCALL\tF_KEYSCAN_OLD",
                ".ENDIF;OLD_PCC_KEYSCAN",
            });
        }

        /// <summary>
        /// Does what Start (from 0, new files with a header) and Add (from 8, appended) do between
        /// opening the Include lists and closing them.
        /// </summary>
        private void Fill(int start, bool append)
        {
            using (StreamWriter bk0 = new StreamWriter(Path.Combine(include, "BK0_ASM_FILES.asm"), append),
                constFiles = new StreamWriter(Path.Combine(include, "ALL_CONST_FILES.h"), append),
                ramFiles = new StreamWriter(Path.Combine(include, "ALL_RAM_FILES.h"), append),
                macroFiles = new StreamWriter(Path.Combine(include, "ALL_MR_FILES.h"), append),
                proj = new StreamWriter(Path.Combine(include, "PROJ_MODULE.h"), append))
            {
                if (!append)
                {
                    foreach (StreamWriter writer in new[] { bk0, constFiles, ramFiles, macroFiles, proj })
                    {
                        writer.WriteLine(Header);
                    }
                }
                Call("CopyFilesWithSw", start, tool, include, bk0, constFiles, ramFiles, macroFiles, proj);
                Call("solvePccAsm", tool, include);
            }
        }

        private void Check(params int[] indices)
        {
            for (int i = 0; i < modules.Items.Count; i++)
            {
                modules.SetItemChecked(i, indices.Contains(i));
            }
        }

        private int[] CheckedIndices()
        {
            return Enumerable.Range(0, modules.Items.Count).Where(modules.GetItemChecked).ToArray();
        }

        private static string[] Includes(params string[] names)
        {
            return new[] { Header }.Concat(names.Select(name => "\tINCLUDE\t" + name)).ToArray();
        }

        private string[] Include(string name)
        {
            return File.ReadAllLines(Path.Combine(include, name));
        }

        private string[] IncludeFileNames()
        {
            return Directory.GetFiles(include).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal).ToArray();
        }

        private T Field<T>(string name)
        {
            return (T)typeof(N588HJ).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private void Call(string name, params object[] args)
        {
            typeof(N588HJ).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }
    }
}
