// The view window below stands for the OpenGL view of the graph, a renderer that is not rebuilt
// here: it is a plain window that draws nothing. It does what the control panel needs of the view:
// the 3D cursor under the mouse, inserting vertices by a click, the view fields and the layout of
// the two windows.
namespace AVG_GraphDesign
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Model of the graph design: the view window, which is the main window, and the control panel
    /// (FormControl) beside it as a tool window.
    /// </summary>
    public class AVG_GraphDesign_Model : System.Windows.Forms.Form
    {
        /// <summary>
        /// The control panel. FormMainControlClass_FormClosed sets it to null, and from then on the
        /// view leaves the panel alone.
        /// </summary>
        public FormMainControlClass FormControl;

        /// <summary>
        /// Set by the panel's "Kreslenie" box, which starts ticked. While true, a click in the view
        /// inserts a vertex at the 3D cursor.
        /// </summary>
        public bool bFirstObjectClick = true;

        /// <summary>
        /// Texts of the rotation, scale and translation fields as the panel starts with them, in
        /// the order of PohľadPolia.
        /// </summary>
        private string[] PohľadPriŠtarte;

        public AVG_GraphDesign_Model()
        {
            this.Text = " AVG: Pohľad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.AVG_GraphDesign_Model_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AVG_GraphDesign_Model_MouseMove);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AVG_GraphDesign_Model_MouseClick);

            FormControl = new FormMainControlClass(this);
            FormControl.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            PohľadPriŠtarte = Array.ConvertAll(PohľadPolia(), pole => pole.Text);
        }

        private void AVG_GraphDesign_Model_Load(object sender, System.EventArgs e)
        {
            ResetWindowsLayout();
            FormControl.Show(this);
        }

        /// <summary>
        /// Shows the 3D cursor under the mouse in the panel: x runs from the From to the To field
        /// across the view's width, y from From at the bottom to To at the top, each rounded to a
        /// multiple of its step; z is 0.
        /// </summary>
        private void AVG_GraphDesign_Model_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (FormControl == null)
                return;

            FormControl.textBoxCursorCoordX.Text = NaKrok(FormControl.textBoxXFrom, FormControl.textBoxXTo, FormControl.textBoxXKrok,
                (double)e.X / this.ClientSize.Width).ToString();
            FormControl.textBoxCursorCoordY.Text = NaKrok(FormControl.textBoxYFrom, FormControl.textBoxYTo, FormControl.textBoxYKrok,
                1.0 - (double)e.Y / this.ClientSize.Height).ToString();
            FormControl.textBoxCursorCoordZ.Text = "0";
        }

        /// <summary>
        /// The point at the share podiel of the range from od to po, rounded to a multiple of krok.
        /// </summary>
        private static double NaKrok(System.Windows.Forms.TextBox od, System.Windows.Forms.TextBox po, System.Windows.Forms.TextBox krok, double podiel)
        {
            double odHodnota = double.Parse(od.Text);
            double krokHodnota = double.Parse(krok.Text);
            double hodnota = odHodnota + podiel * (double.Parse(po.Text) - odHodnota);
            return Math.Round(hodnota / krokHodnota) * krokHodnota;
        }

        /// <summary>
        /// While bFirstObjectClick is set, a left click inserts a vertex at the 3D cursor: a row in
        /// the vertex table with the next Id, and a tick-box column and a row "V" + Id in the
        /// adjacency matrix, as buttonOpenGraph_Click builds them.
        /// </summary>
        private void AVG_GraphDesign_Model_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (FormControl == null || !bFirstObjectClick || e.Button != System.Windows.Forms.MouseButtons.Left)
                return;

            AVG_GraphDesign_Model_MouseMove(sender, e);

            // Under Mono a bound DataGrid whose empty list gets its first row takes no more clicks,
            // so the panel's grids are unbound while the vertex is added.
            System.Windows.Forms.DataGrid[] gridy = FormControl.tabControl1.TabPages[0].Controls.OfType<System.Windows.Forms.DataGrid>().ToArray();
            object[] zdroje = Array.ConvertAll(gridy, grid => grid.DataSource);
            foreach (System.Windows.Forms.DataGrid grid in gridy)
                grid.DataSource = null;

            DataTable objekty = FormControl.dataSetObjekty1.Objekty;
            object maxId = objekty.Compute("Max(Id)", "");
            int id = (maxId == DBNull.Value) ? 1 : (int)maxId + 1;
            objekty.Rows.Add(id, FormControl.textBoxCursorCoordX.Text + ";" + FormControl.textBoxCursorCoordY.Text + ";" + FormControl.textBoxCursorCoordZ.Text);

            DataTable hrany = FormControl.dataSetEdges.Tables[0];
            DataColumn stĺpec = new DataColumn("V" + id, typeof(bool));
            stĺpec.DefaultValue = false;
            stĺpec.AllowDBNull = false;
            hrany.Columns.Add(stĺpec);

            System.Windows.Forms.DataGridBoolColumn dgb1 = new System.Windows.Forms.DataGridBoolColumn();
            dgb1.AllowNull = false;
            dgb1.HeaderText = stĺpec.ColumnName;
            dgb1.MappingName = stĺpec.ColumnName;
            dgb1.Width = 35;
            FormControl.dataGridDefEdges.TableStyles[0].GridColumnStyles.Add(dgb1);
            // Under Mono a new tick-box column draws row 0 as if it were editing it, unticked,
            // until an edit of it ends; this ends one.
            FormControl.dataGridDefEdges.EndEdit(dgb1, 0, true);

            DataRow riadok = hrany.NewRow();
            riadok["Vrcholy"] = stĺpec.ColumnName;
            hrany.Rows.Add(riadok);

            for (int i = 0; i < gridy.Length; i++)
                gridy[i].DataSource = zdroje[i];
        }

        /// <summary>
        /// Rotation, scale and translation fields of the panel, whose texts drive the view.
        /// </summary>
        private System.Windows.Forms.TextBox[] PohľadPolia()
        {
            return new System.Windows.Forms.TextBox[] {
                FormControl.textBoxRotAngle, FormControl.textBoxRotX, FormControl.textBoxRotY, FormControl.textBoxRotZ,
                FormControl.textBoxScaleX, FormControl.textBoxScaleY, FormControl.textBoxScaleZ,
                FormControl.textBoxTransX, FormControl.textBoxTransY, FormControl.textBoxTransZ };
        }

        /// <summary>
        /// Rotates the view by uhol degrees about the axis (x, y, z). Scale and translation stay.
        /// </summary>
        private void NastavRotáciu(string uhol, string x, string y, string z)
        {
            FormControl.textBoxRotAngle.Text = uhol;
            FormControl.textBoxRotX.Text = x;
            FormControl.textBoxRotY.Text = y;
            FormControl.textBoxRotZ.Text = z;
        }

        /// <summary>
        /// Looks at the plane (x,z): x to the right, z up.
        /// </summary>
        public void PohľadSpredu()
        {
            NastavRotáciu("-90", "1.0", "0.0", "0.0");
        }

        /// <summary>
        /// Looks at the plane (y,z): y to the right, z up.
        /// </summary>
        public void PohľadZBoku()
        {
            NastavRotáciu("-120", "1.0", "1.0", "1.0");
        }

        /// <summary>
        /// Looks at the plane (x,y): x to the right, y up.
        /// </summary>
        public void PohľadZhora()
        {
            NastavRotáciu("0", "1.0", "0.0", "0.0");
        }

        /// <summary>
        /// Puts the rotation, scale and translation fields back to the texts the panel starts with.
        /// </summary>
        public void ResetPohľaduAkoPriStarte()
        {
            System.Windows.Forms.TextBox[] polia = PohľadPolia();
            for (int i = 0; i < polia.Length; i++)
                polia[i].Text = PohľadPriŠtarte[i];
        }

        /// <summary>
        /// Puts the panel at the top left of the screen's working area and the view beside it to
        /// its right, over the rest of the working area. The start uses the same layout.
        /// </summary>
        public void ResetWindowsLayout()
        {
            System.Drawing.Rectangle plocha = System.Windows.Forms.Screen.FromControl(this).WorkingArea;
            FormControl.Location = plocha.Location;
            this.Bounds = new System.Drawing.Rectangle(FormControl.Right, plocha.Top, plocha.Right - FormControl.Right, plocha.Height);
        }
    }
}
