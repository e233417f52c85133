namespace AVG_GraphDesign_Graph
{
    /// <summary>
    /// Vertex data set of the graph, bound by the panel's vertex grid and saved with the graph.
    /// Its table Objekty holds one row a vertex: the number Id and the point Z as text "x;y;z".
    /// </summary>
    public class DataSetObjekty : System.Data.DataSet
    {
        public DataSetObjekty()
        {
            System.Data.DataTable objekty = this.Tables.Add("Objekty");
            objekty.Columns.Add("Id", typeof(int));
            objekty.Columns.Add("Z", typeof(string));
        }

        public System.Data.DataTable Objekty
        {
            get { return this.Tables["Objekty"]; }
        }
    }
}
