// The forms of Windows Forms under Mono share one display connection: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AVG_GraphDesign.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// The model and its panel as Main joins them, shown under the test's display, with the means
    /// a user has: clicks on buttons and in the view, and answers to the modal dialogs.
    /// </summary>
    public abstract class PanelTest : IDisposable
    {
        protected AVG_GraphDesign_Model Model;
        protected FormMainControlClass Panel;

        protected PanelTest()
        {
            Spusti();
        }

        /// <summary>Starts the model and its panel as Main does.</summary>
        protected void Spusti()
        {
            Model = new AVG_GraphDesign_Model();
            Model.Show();
            Application.DoEvents();
            Panel = Model.FormControl;
        }

        public void Dispose()
        {
            Model.Close();
            Model.Dispose();
            Application.DoEvents();
        }

        /// <summary>A private field of the panel, such as a control.</summary>
        protected T Pole<T>(string meno)
        {
            return (T)typeof(FormMainControlClass).GetField(meno, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Panel);
        }

        protected static void Vyvolaj(Control control, string udalosť, EventArgs args)
        {
            typeof(Control).GetMethod(udalosť, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        /// <summary>Both grids of the panel still move their current cell, as a click does.</summary>
        protected void GridyPrijímajúKlik()
        {
            foreach (DataGrid grid in new[] { Pole<DataGrid>("dataGridObjekty"), Panel.dataGridDefEdges })
            {
                grid.CurrentCell = new DataGridCell(1, 1);
                Xunit.Assert.Equal(new DataGridCell(1, 1), grid.CurrentCell);
            }
        }

        /// <summary>Clicks the panel's button of that name.</summary>
        protected void Klik(string tlačidlo)
        {
            Vyvolaj(Pole<Button>(tlačidlo), "OnClick", EventArgs.Empty);
        }

        /// <summary>Moves the mouse over the view at the point (x, y) of the default ranges 0 to 7.</summary>
        protected MouseEventArgs MyšVoView(double x, double y, MouseButtons tlačidlo = MouseButtons.Left)
        {
            MouseEventArgs e = new MouseEventArgs(tlačidlo, 1,
                (int)Math.Round(x / 7.0 * Model.ClientSize.Width), (int)Math.Round((1.0 - y / 7.0) * Model.ClientSize.Height), 0);
            Vyvolaj(Model, "OnMouseMove", e);
            return e;
        }

        protected void KlikVoView(double x, double y, MouseButtons tlačidlo = MouseButtons.Left)
        {
            Vyvolaj(Model, "OnMouseClick", MyšVoView(x, y, tlačidlo));
        }

        /// <summary>
        /// Answers the next modal dialog from a timer, as a user would, while the action that opens
        /// it runs.
        /// </summary>
        protected static void Odpovedz(Action<Form> odpoveď, Action akcia)
        {
            Exception chyba = null;
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                try { odpoveď(dialog); }
                catch (Exception ex) { chyba = ex; dialog.Close(); }
            };
            timer.Start();
            try { akcia(); }
            finally { timer.Dispose(); }
            if (chyba != null)
                throw chyba;
        }

        /// <summary>The dialog's box of that type that stands nearest right of the label.</summary>
        protected static T PriNázve<T>(Form dialog, string názov) where T : Control
        {
            Label l = dialog.Controls.OfType<Label>().First(x => x.Text == názov);
            return dialog.Controls.OfType<T>().OrderBy(c => Math.Abs(c.Top - l.Top) + Math.Abs(c.Left - l.Right)).First();
        }

        /// <summary>Types the path into a file dialog's name box and presses its button.</summary>
        protected static void Súbor(Form dialog, string cesta, string tlačidlo)
        {
            PriNázve<ComboBox>(dialog, "File name:").Text = cesta;
            dialog.Controls.OfType<Button>().First(b => b.Text == tlačidlo).PerformClick();
        }
    }
}
