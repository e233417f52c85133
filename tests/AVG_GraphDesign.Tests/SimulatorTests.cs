/*
 * Checks the Simulátor tab against Simulator.exe in the folder of the panel's assembly, where a
 * run writes ModelG.txt from the three model texts.
 */
namespace AVG_GraphDesign.Tests
{
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>The "Simulátor" tab: the model file and the simulator it starts and ends.</summary>
    public class SimulatorTests : PanelTest
    {
        private static readonly string PriečinokAplikácie = Path.GetDirectoryName(new System.Uri(typeof(FormMainControlClass).Assembly.CodeBase).LocalPath);

        [Fact]
        public void RunWritesModelGInTheApplicationFolderAndEndEndsTheSimulator()
        {
            // End must pass with no simulator running. Afterwards the path field holds
            // Simulator.exe in that folder.
            Klik("buttonSimulationEnd");
            Assert.Equal(PriečinokAplikácie + @"\Simulator.exe", Panel.textBoxSimulatorPath.Text);
            Pole<TextBox>("textBoxModelHrany").Text = "1\r\n0 300 1 2 2 4";

            // The simulator exits with 1 or 2 on a bad file and otherwise sleeps without end, so a
            // process still running after 3 seconds shows the file was accepted.
            Klik("buttonSimulationRun");

            string model = File.ReadAllText(Path.Combine(PriečinokAplikácie, "ModelG.txt"));
            Assert.Equal(Pole<TextBox>("textBoxModelVrcholy").Text + "\r\n\r\n1\r\n0 300 1 2 2 4\r\n\r\n" + Pole<TextBox>("textBoxModelPlan").Text, model);
            Process simulátor = Pole<Process>("procSimulacia");
            Assert.False(simulátor.WaitForExit(3000));

            Klik("buttonSimulationEnd");
            Assert.True(simulátor.WaitForExit(5000));
            // A second End after the process is gone must not throw.
            Klik("buttonSimulationEnd");
        }

        [Fact]
        public void SimulatorPathTakesTheFileChosenInTheDialog()
        {
            string simulátor = Path.Combine(PriečinokAplikácie, "Simulator.exe");
            Odpovedz(d => Súbor(d, simulátor, "Open"), () => Klik("button1"));
            Assert.Equal(simulátor, Panel.textBoxSimulatorPath.Text);
        }
    }
}
