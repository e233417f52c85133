/*
 * Checks the start: the panel is shown and owned by the model, with its three tabs and its button
 * images. Its plan text is checked too: the first line must count the lines after it.
 */
namespace AVG_GraphDesign.Tests
{
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class StartTests : PanelTest
    {
        [Fact]
        public void PanelOpensBesideTheViewWithItsThreeTabsAndResources()
        {
            Assert.True(Panel.Visible);
            Assert.Same(Model, Panel.Owner);
            Assert.Equal(new[] { "Návrh grafu", "Pohľad", "Simulátor" }, Panel.tabControl1.TabPages.Cast<TabPage>().Select(t => t.Text));
            Assert.NotNull(Pole<Button>("buttonOpenGraph").Image);
            Assert.NotNull(Panel.radioButtonSquare.Image);

            string[] plán = Pole<TextBox>("textBoxModelPlan").Lines;
            Assert.Equal(int.Parse(plán[0]), plán.Length - 1);
        }
    }
}
