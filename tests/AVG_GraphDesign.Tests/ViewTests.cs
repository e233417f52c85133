/*
 * Drives the view window through PanelTest's mouse helpers and checks what it writes into the
 * panel: inserted vertices and matrix rows, the rounded 3D cursor, the three view buttons, the
 * reset of the view fields and the window layout. It also checks that the panel's fields throw
 * back bad entries.
 */
namespace AVG_GraphDesign.Tests
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>The view window of the model and the "Pohľad" tab.</summary>
    public class ViewTests : PanelTest
    {
        [Fact]
        public void ClickInsertsAVertexWithItsMatrixRowAndColumnOnlyWhileKreslenieIsTicked()
        {
            // With the default ranges 0 to 7, these clicks give the points (1,2) and (3,4). The
            // right click inserts nothing.
            KlikVoView(1, 2);
            KlikVoView(3, 4);
            KlikVoView(5, 6, MouseButtons.Right);

            Assert.Equal(new[] { "1 1;2;0", "2 3;4;0" }, Panel.dataSetObjekty1.Objekty.Rows.Cast<DataRow>().Select(r => r["Id"] + " " + r["Z"]));
            DataTable hrany = Panel.dataSetEdges.Tables[0];
            // Each click adds an unticked matrix row named V plus its Id.
            Assert.Equal(new[] { "V1 False False", "V2 False False" }, hrany.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            Assert.IsType<DataGridBoolColumn>(Panel.dataGridDefEdges.TableStyles[0].GridColumnStyles["V2"]);
            Assert.All(Panel.dataGridDefEdges.TableStyles[0].GridColumnStyles.Cast<DataGridColumnStyle>(), s => Assert.NotNull(s.PropertyDescriptor));
            // The grids are unbound and rebound during the insert, and they must still move their
            // current cell.
            GridyPrijímajúKlik();

            // Unticking Kreslenie clears bFirstObjectClick, so this left click adds neither a
            // vertex nor a column beyond Vrcholy, V1 and V2.
            Panel.checkBoxDraw25D.Checked = false;
            KlikVoView(5, 6);
            Assert.Equal(2, Panel.dataSetObjekty1.Objekty.Rows.Count);
            Assert.Equal(3, hrany.Columns.Count);
        }

        [Fact]
        public void ViewLeavesAClosedPanelAlone()
        {
            Panel.Close();
            // Panel still points at the closed panel, and its empty table shows the view's click
            // did nothing.
            Assert.Null(Model.FormControl);

            KlikVoView(1, 1);
            Assert.Equal(0, Panel.dataSetObjekty1.Objekty.Rows.Count);
        }

        [Fact]
        public void CursorFollowsTheRangesRoundedToTheirSteps()
        {
            Panel.textBoxXFrom.Text = "-2";
            Panel.textBoxXTo.Text = "2";
            Panel.textBoxXKrok.Text = "0.5";
            Panel.textBoxYKrok.Text = "3";

            // e.X is 0.3 of the width, so x = -2 + 0.3 × 4 = -0.8; -0.8 / 0.5 = -1.6, which rounds
            // to -2, and -2 × 0.5 = -1. e.Y = 0 is the top, a share of 1, so y is the To value 7;
            // 7 / 3 rounds to 2, and 2 × 3 = 6.
            Vyvolaj(Model, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, (int)(Model.ClientSize.Width * 0.3), 0, 0));

            Assert.Equal("-1", Panel.textBoxCursorCoordX.Text);
            Assert.Equal("6", Panel.textBoxCursorCoordY.Text);
            Assert.Equal("0", Panel.textBoxCursorCoordZ.Text);
        }

        /// <summary>The rotation that the panel's fields give, applied to a point.</summary>
        private double[] Otoč(double[] v)
        {
            // Turns v by the angle about the normalised axis k with Rodrigues' formula: v cos θ +
            // (k × v) sin θ + k (k·v)(1 − cos θ).
            double uhol = double.Parse(Panel.textBoxRotAngle.Text) * Math.PI / 180;
            double[] k = { double.Parse(Panel.textBoxRotX.Text), double.Parse(Panel.textBoxRotY.Text), double.Parse(Panel.textBoxRotZ.Text) };
            double d = Math.Sqrt(k.Sum(x => x * x));
            k = k.Select(x => x / d).ToArray();
            double kv = k[0] * v[0] + k[1] * v[1] + k[2] * v[2];
            double[] kxv = { k[1] * v[2] - k[2] * v[1], k[2] * v[0] - k[0] * v[2], k[0] * v[1] - k[1] * v[0] };
            // Rounding to 9 places removes residue such as the 6e-17 of cos 90°, so zeros and ones
            // compare exactly.
            return Enumerable.Range(0, 3).Select(i => Math.Round(v[i] * Math.Cos(uhol) + kxv[i] * Math.Sin(uhol) + k[i] * kv * (1 - Math.Cos(uhol)), 9)).ToArray();
        }

        [Theory]
        [InlineData("buttonPohľadSpredu", 0, 2)]
        [InlineData("buttonPohľadZBoku", 1, 2)]
        [InlineData("buttonPohľadZHora", 0, 1)]
        public void EachViewButtonTurnsItsPlaneToTheScreen(string tlačidlo, int vpravo, int hore)
        {
            // Scale, translation and an odd angle are set first, so the button must replace the
            // whole rotation and leave scale and translation as they are.
            Panel.textBoxScaleX.Text = "2";
            Panel.textBoxTransX.Text = "1";
            Panel.textBoxRotAngle.Text = "33";
            Klik(tlačidlo);

            // The plane's right axis must turn to screen x and its up axis to screen y. For the
            // side view, -120° about (1,1,1) moves the axes round: y goes to x and z goes to y.
            double[] os = new double[3];
            os[vpravo] = 1;
            Assert.Equal(new double[] { 1, 0, 0 }, Otoč(os));
            os = new double[3];
            os[hore] = 1;
            Assert.Equal(new double[] { 0, 1, 0 }, Otoč(os));
            Assert.Equal("2", Panel.textBoxScaleX.Text);
            Assert.Equal("1", Panel.textBoxTransX.Text);
        }

        [Fact]
        public void ResetPutsTheViewFieldsBackToTheStart()
        {
            TextBox[] polia = { Panel.textBoxRotAngle, Panel.textBoxRotX, Panel.textBoxRotY, Panel.textBoxRotZ, Panel.textBoxScaleX, Panel.textBoxScaleY,
                Panel.textBoxScaleZ, Panel.textBoxTransX, Panel.textBoxTransY, Panel.textBoxTransZ };
            foreach (TextBox pole in polia)
                pole.Text = "5";

            Klik("buttonResetViewInit");

            // The texts stored when the model was built come back, in the order of the fields.
            Assert.Equal(new[] { "0", "1.0", "0.0", "0.0", "0.7", "0.7", "0.7", "-3.5", "-3.5", "0.0" }, polia.Select(p => p.Text));
        }

        [Fact]
        public void LayoutPutsThePanelTopLeftAndTheViewBesideIt()
        {
            // Both windows are moved off the layout first, so the button has to place them again.
            Panel.Location = new System.Drawing.Point(300, 200);
            Model.Location = new System.Drawing.Point(0, 400);

            Klik("buttonResetWindowLayout");

            System.Drawing.Rectangle plocha = Screen.FromControl(Model).WorkingArea;
            Assert.Equal(plocha.Location, Panel.Location);
            Assert.Equal(new System.Drawing.Point(Panel.Right, plocha.Top), Model.Location);
            // The view fills the working area from the panel's right edge to the area's right
            // edge.
            Assert.Equal(plocha.Right, Model.Right);
        }

        [Fact]
        public void BadEntriesRestoreTheLastGoodText()
        {
            // Each of these entries is expected to be thrown back to the text it replaced.
            Panel.textBoxScaleX.Text = "a";
            Assert.Equal("0.7", Panel.textBoxScaleX.Text);
            Panel.textBoxXFrom.Text = "";
            Assert.Equal("0.0", Panel.textBoxXFrom.Text);
            Panel.textBoxYFrom.Text = "8";
            Assert.Equal("0.0", Panel.textBoxYFrom.Text);
            Panel.textBoxXTo.Text = "-1";
            Assert.Equal("7.0", Panel.textBoxXTo.Text);

            Panel.textBoxXKrok.Text = "0.5";
            Panel.textBoxXKrok.Text = "x";
            Assert.Equal("0.5", Panel.textBoxXKrok.Text);
            // A zero step is expected to come back as 0.1, not as the 0.5 before it. The cursor's
            // rounding divides by this step.
            Panel.textBoxXKrok.Text = "0";
            Assert.Equal("0.1", Panel.textBoxXKrok.Text);
            // A lone minus is expected to read -0.0.
            Panel.textBoxRotAngle.Text = "-";
            Assert.Equal("-0.0", Panel.textBoxRotAngle.Text);
        }
    }
}
