/*
 * Builds small graphs by clicking in the view and ticking cells of the edge table, then checks
 * what the panel's buttons do with them: save and open round trips, vertex deletion, the vertex
 * and edge texts of the model, the painted tick boxes, edge weights and the colour dialog. Each
 * test gets a fresh model and panel from PanelTest. File and colour dialogs are answered from a
 * timer through Odpovedz while the button's click waits in them. Each saved graph goes to a new
 * temporary folder, which the test deletes at its end.
 */
namespace AVG_GraphDesign.Tests
{
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>The jobs of the "Návrh grafu" tab and the model text of "Načítanie grafu".</summary>
    public class GraphTests : PanelTest
    {
        /// <summary>
        /// The adjacency matrix. Column 0 is Vrcholy, holding the row's vertex name, and one bool
        /// column for each vertex follows it.
        /// </summary>
        private DataTable Hrany
        {
            get { return Panel.dataSetEdges.Tables[0]; }
        }

        /// <summary>
        /// Each vertex as "Id Z", e.g. "1 1;1;0" for a first click at (1,1).
        /// </summary>
        private string[] Vrcholy()
        {
            return Panel.dataSetObjekty1.Objekty.Rows.Cast<DataRow>().Select(r => r["Id"] + " " + r["Z"]).ToArray();
        }

        /// <summary>
        /// Each row as its vertex name and its ticks, e.g. "V1 False True". Comparing these arrays
        /// checks both the cells and the row order.
        /// </summary>
        private string[] Matica()
        {
            return Hrany.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();
        }

        /// <summary>
        /// Clicks the vertices 1 (1,1), 2 (4,1) and 3 (1,5) into the view and ticks the edges 1-2
        /// and 3-1, each in one direction.
        /// </summary>
        private void NakresliGraf()
        {
            // With the default ranges 0 to 7, these clicks land on whole numbers, so the vertices
            // get Ids 1, 2 and 3 and the points "1;1;0", "4;1;0" and "1;5;0".
            KlikVoView(1, 1);
            KlikVoView(4, 1);
            KlikVoView(1, 5);
            // Rows follow click order, so row 0 is V1 and row 2 is V3. These ticks set the edges 1
            // to 2 and 3 to 1 and leave the reverse cells unticked.
            Hrany.Rows[0]["V2"] = true;
            Hrany.Rows[2]["V1"] = true;
        }

        /// <summary>Saves the graph into a new folder and returns the path of its file.</summary>
        private string UložGraf()
        {
            // A fresh folder for each call keeps one run from seeing another run's files.
            string priečinok = Path.Combine(Path.GetTempPath(), "AVG_GraphDesign_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(priečinok);
            string graf = Path.Combine(priečinok, "graf.xml");
            // The save button opens a file dialog, and the timer types the path into it and
            // presses Save.
            Odpovedz(d => Súbor(d, graf, "Save"), () => Klik("buttonSaveGraph"));
            // The edges go to a file named like the graph with .edg added, so its presence shows
            // the dialog's answer reached the save.
            Assert.True(File.Exists(graf + ".edg"));
            return graf;
        }

        private void OtvorGraf(string graf)
        {
            Odpovedz(d => Súbor(d, graf, "Open"), () => Klik("buttonOpenGraph"));
        }

        /// <summary>
        /// The adjacency matrix as the edge grid paints it, row by row as Matica gives the table:
        /// a tick-box cell counts as ticked when its tick's black pixels are drawn.
        /// </summary>
        private string[] NakreslenáMatica()
        {
            DataGrid grid = Panel.dataGridDefEdges;
            using (System.Drawing.Bitmap obraz = new System.Drawing.Bitmap(grid.Width, grid.Height))
            {
                // The grid is painted as it is now, so the ticks are read from the drawing and not
                // from the table behind it.
                grid.DrawToBitmap(obraz, new System.Drawing.Rectangle(System.Drawing.Point.Empty, grid.Size));
                Func<int, int, bool> zaškrtnutá = (riadok, stĺpec) =>
                {
                    System.Drawing.Rectangle r = grid.GetCellBounds(riadok, stĺpec);
                    // One index walks every pixel of the cell: in a 35-pixel-wide cell, i = 72 is
                    // the pixel at column 2, row 2 of the cell.
                    return Enumerable.Range(0, r.Width * r.Height).Any(i => obraz.GetPixel(r.X + i % r.Width, r.Y + i / r.Width).ToArgb() == System.Drawing.Color.Black.ToArgb());
                };
                // Starting at column 1 skips Vrcholy, so each painted row reads like a Matica row,
                // e.g. "V1 False True True".
                return Enumerable.Range(0, Hrany.Rows.Count).Select(riadok => Hrany.Rows[riadok]["Vrcholy"] + " " +
                    string.Join(" ", Enumerable.Range(1, Hrany.Columns.Count - 1).Select(stĺpec => zaškrtnutá(riadok, stĺpec)))).ToArray();
            }
        }

        [Fact]
        public void SavedGraphOpensAgainWithTheSameVerticesAndTicks()
        {
            NakresliGraf();
            string[] vrcholy = Vrcholy();
            string[] matica = Matica();

            string graf = UložGraf();
            // This vertex is added after the save, and the asserts below expect it to be gone once
            // the graph is opened.
            KlikVoView(6, 6);
            OtvorGraf(graf);

            Assert.Equal(vrcholy, Vrcholy());
            Assert.Equal(matica, Matica());
            // Opening must rebuild the edge grid's styles in table order, with a tick-box style
            // for each vertex column.
            Assert.Equal(new[] { "Vrcholy", "V1", "V2", "V3" }, Panel.dataGridDefEdges.TableStyles[0].GridColumnStyles.Cast<DataGridColumnStyle>().Select(s => s.MappingName));
            Assert.IsType<DataGridBoolColumn>(Panel.dataGridDefEdges.TableStyles[0].GridColumnStyles[1]);
            // A null property descriptor means the style found no column of its name in the bound
            // table, so every style must have one.
            Assert.All(Panel.dataGridDefEdges.TableStyles[0].GridColumnStyles.Cast<DataGridColumnStyle>(), s => Assert.NotNull(s.PropertyDescriptor));
            // After the open, both grids must still move their current cell.
            GridyPrijímajúKlik();
            // Removes the temporary folder together with what the save wrote into it.
            Directory.Delete(Path.GetDirectoryName(graf), true);
        }

        [Fact]
        public void DeletingAVertexRemovesItsEdgeRowAndColumn()
        {
            KlikVoView(1, 1);
            KlikVoView(2, 2);
            KlikVoView(3, 3);
            Hrany.Rows[2]["V1"] = true;

            // Ids rise in click order, so index 1 of the vertex view is vertex 2.
            Pole<DataView>("dataViewObjekty")[1].Delete();
            // Straight after the delete, the painted grid must match the table, with no stale
            // column or tick drawn.
            Assert.Equal(Matica(), NakreslenáMatica());

            // Row V2 and column V2 are gone, while the tick from V3 to V1 stays.
            Assert.Equal(new[] { "V1 False False", "V3 True False" }, Matica());
            Assert.Equal(new[] { "Vrcholy", "V1", "V3" }, Hrany.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(3, Panel.dataGridDefEdges.TableStyles[0].GridColumnStyles.Count);
        }

        [Fact]
        public void LoadGraphAfterDeletingAVertexOfAnOpenedGraphListsTheOthers()
        {
            NakresliGraf();
            string graf = UložGraf();
            // Opening first makes the deletion act on tables read from the file rather than on
            // those built by clicks.
            OtvorGraf(graf);

            Pole<DataView>("dataViewObjekty")[1].Delete();
            // Load Graph writes the model texts from what is left: a count line, then one line for
            // each vertex or edge.
            Klik("buttonLoadGraph");

            Assert.Equal("2\r\n1 100 700\r\n3 100 300\r\n", Pole<TextBox>("textBoxModelVrcholy").Text);
            Assert.Equal("1\r\n0 400 3 3 1 1\r\n", Pole<TextBox>("textBoxModelHrany").Text);
            // Load Graph also ticked the mirror cell, so the one edge left now reads both ways.
            Assert.Equal(new[] { "V1 False True", "V3 True False" }, Matica());
            Directory.Delete(Path.GetDirectoryName(graf), true);
        }

        [Fact]
        public void DeletingVerticesReadFromObjektyXmlKeepsTheMatrixOfTheOthers()
        {
            // The panel has to find these vertices at its start: the click below is expected to
            // get Id 3, after them.
            string objekty = Path.Combine(Pole<string>("ThisApplicationPath"), "Objekty.xml");
            AVG_GraphDesign_Graph.DataSetObjekty uložené = new AVG_GraphDesign_Graph.DataSetObjekty();
            uložené.Objekty.Rows.Add(1, "1;1;0");
            uložené.Objekty.Rows.Add(2, "4;1;0");
            uložené.WriteXml(objekty);
            // Closes the model the constructor started, so that Spusti starts one that reads the
            // file. The test's own Dispose then closes that second model.
            Dispose();
            try { Spusti(); }
            finally { File.Delete(objekty); }
            KlikVoView(1, 5);
            // The matrix expected below shows this tick in row V3, column V3, the only row left
            // once vertices 1 and 2 are deleted.
            Hrany.Rows[0]["V3"] = true;

            Pole<DataView>("dataViewObjekty")[1].Delete();
            // Deleting index 1 and then index 0 removes vertices 2 and 1, which leaves only vertex
            // 3.
            Pole<DataView>("dataViewObjekty")[0].Delete();

            Assert.Equal(new[] { "3 1;5;0" }, Vrcholy());
            Assert.Equal(new[] { "V3 True" }, Matica());
            Assert.Equal(Matica(), NakreslenáMatica());
        }

        [Fact]
        public void LoadGraphWritesVerticesAndEachUndirectedEdgeOnce()
        {
            NakresliGraf();

            Klik("buttonLoadGraph");

            Assert.Equal("3\r\n1 100 700\r\n2 400 700\r\n3 100 300\r\n", Pole<TextBox>("textBoxModelVrcholy").Text);
            // Each edge ticked in either direction gives one line, and the count line says 2. The
            // mirror ticks asserted next are set by Load Graph.
            Assert.Equal("2\r\n0 300 2 4 1 2\r\n1 400 3 3 1 1\r\n", Pole<TextBox>("textBoxModelHrany").Text);
            Assert.Equal(true, Hrany.Rows[1]["V1"]);
            Assert.Equal(true, Hrany.Rows[0]["V3"]);
        }

        [Fact]
        public void EdgeGridPaintsItsTicksAfterLoadGraphAndOpenGraph()
        {
            NakresliGraf();
            Klik("buttonLoadGraph");
            // After Load Graph, the painted boxes show both directions of each edge: row V1 ticks
            // V2 and V3, and rows V2 and V3 each tick V1.
            Assert.Equal(new[] { "V1 False True True", "V2 True False False", "V3 True False False" }, NakreslenáMatica());

            string graf = UložGraf();
            OtvorGraf(graf);
            // Opening must paint the ticks it read, not only hold them in the table.
            Assert.Equal(Matica(), NakreslenáMatica());
            Directory.Delete(Path.GetDirectoryName(graf), true);
        }

        [Fact]
        public void WeightsAreTheDistanceTimes100AndTheNearestSide()
        {
            // The distance between (0,0,0) and (3,4,0) is 5, and 5 times 100 is 500.
            Assert.Equal(500, Panel.CountWeight("0;0;0", "3;4;0"));
            // 0.339 times 100 is 33.9, and 33 is expected, so the weight is cut off rather than
            // rounded.
            Assert.Equal(33, Panel.CountWeight("0;0;0", "0;0;0.339"));
            Assert.Equal(100, Panel.CountWeightMin("0;0;0", "3;0;0", "2;0;0"));
            Assert.Equal(2, Panel.CountWeightMin4("0;0;0", "3;0;0"));
            Assert.Equal(3, Panel.CountWeightMin4("0;0;0", "0;-3;0"));
        }

        [Fact]
        public void ColourButtonTakesTheColourChosenInTheDialog()
        {
            System.Drawing.Color zvolená = System.Drawing.Color.Empty;
            Odpovedz(d =>
            {
                // Finds the dialog's base-colour control by the name of its type and clicks its
                // child at index 1.
                Control základné = d.Controls.Cast<Control>().First(c => c.GetType().Name == "BaseColorControl");
                Vyvolaj(základné.Controls[1], "OnClick", EventArgs.Empty);
                // The chosen colour is read back from the dialog's Red, Green and Blue boxes, each
                // the box nearest to the right of its label.
                Func<string, int> zložka = meno => int.Parse(PriNázve<TextBox>(d, meno).Text);
                zvolená = System.Drawing.Color.FromArgb(zložka("Red:"), zložka("Green:"), zložka("Blue:"));
                d.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }, () => Klik("buttonColor"));

            // The picked colour must not be yellow, and afterwards the button's back colour must
            // be exactly that colour.
            Assert.NotEqual(System.Drawing.Color.Yellow.ToArgb(), zvolená.ToArgb());
            Assert.Equal(zvolená.ToArgb(), Panel.buttonColor.BackColor.ToArgb());
        }
    }
}
