namespace AVG_GraphDesign
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Start of the program: the graph model's view runs as the main window, with its control
    /// panel beside it.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new AVG_GraphDesign_Model());
        }
    }
}
