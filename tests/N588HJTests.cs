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
