/*
 * Serves as a graph editor's control panel. Vertices sit in a typed DataSet and edges in an
 * adjacency-matrix DataSet of bool columns, where edge row i pairs with column i+1, and view
 * commands go to a shared model object. Opening, saving and deleting vertices keep the two
 * DataSets in step. buttonLoadGraph_Click turns both into the simulator's text format, weighting
 * each edge with CountWeight and choosing each end's side with CountWeightMin4;
 * buttonSimulationRun_Click then writes that text to a file and starts the simulator on it. Each
 * numeric box pairs a TextChanged validator, which restores the last accepted text, with a
 * press-and-drag editor driven by horizontal mouse movement.
 */
namespace AVG_GraphDesign
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Data;
    using System.Diagnostics;
    using AVG_GraphDesign_Graph;
    /// <summary>
    /// The fields are the designer's controls, and the public ones are open to code outside the
    /// form. The fields after components hold the drag state and the validation state that the
    /// handlers below share.
    /// </summary>
    public class FormMainControlClass : System.Windows.Forms.Form
    {
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox textBoxCursorCoordZ;
        public System.Windows.Forms.TextBox textBoxCursorCoordY;
        public System.Windows.Forms.TextBox textBoxCursorCoordX;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox textBoxTransX;
        public System.Windows.Forms.TextBox textBoxTransY;
        public System.Windows.Forms.TextBox textBoxTransZ;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox textBoxScaleX;
        public System.Windows.Forms.TextBox textBoxScaleY;
        public System.Windows.Forms.TextBox textBoxScaleZ;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox textBoxRotX;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox textBoxRotY;
        public System.Windows.Forms.TextBox textBoxRotAngle;
        public System.Windows.Forms.TextBox textBoxRotZ;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.Button buttonPohľadSpredu;
        public System.Windows.Forms.Button buttonPohľadZBoku;
        public System.Windows.Forms.Button buttonPohľadZHora;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.Button buttonResetViewInit;
        public System.Windows.Forms.Button buttonResetWindowLayout;
        private System.Windows.Forms.Button buttonOpenGraph;
        private System.Windows.Forms.Button buttonSaveGraph;
        public System.Windows.Forms.RadioButton radioButtonQuad;
        public System.Windows.Forms.CheckBox checkBoxFill;
        public System.Windows.Forms.CheckBox checkBoxObjekty;
        private System.Windows.Forms.DataGrid dataGridObjekty;
        public System.Windows.Forms.Button buttonColor;
        public System.Windows.Forms.RadioButton radioButtonTriangle;
        public System.Windows.Forms.CheckBox checkBoxDraw25D;
        public System.Windows.Forms.RadioButton radioButtonCircle;
        public System.Windows.Forms.RadioButton radioButtonSquare;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox textBoxYKrok;
        public System.Windows.Forms.TextBox textBoxYTo;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox textBoxYFrom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBoxXKrok;
        public System.Windows.Forms.TextBox textBoxXTo;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBoxXFrom;
        /// <summary>
        /// View over the vertex table. New rows come only from code, since AllowNew is false.
        /// Deletes are allowed and are followed by dataViewObjekty_ListChanged, which trims the
        /// edge matrix to match.
        /// </summary>
        private System.Data.DataView dataViewObjekty;
        private System.Windows.Forms.ColorDialog colorDialog1;
        public AVG_GraphDesign_Graph.DataSetObjekty dataSetObjekty1;
        private System.Data.DataView dataViewEdges;
        /// <summary>
        /// Adjacency matrix of the graph: one row per vertex, a 'Vrcholy' column naming it, and one
        /// bool column per vertex, so row i pairs with column i+1. buttonOpenGraph_Click swaps in a
        /// new DataSet, so code must reach the table through this field and not through a stored
        /// table reference.
        /// </summary>
        public System.Data.DataSet dataSetEdges;
        /// <summary>
        /// Designer table with only the read-only 'Vrcholy' column. It stays the edge grid's source
        /// until a graph is opened and dataViewEdges is pointed at the loaded table.
        /// </summary>
        public System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        public System.Windows.Forms.DataGrid dataGridDefEdges;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonSimulationRun;
        private System.Windows.Forms.Button buttonSimulationEnd;
        private System.Windows.Forms.TextBox textBoxModelHrany;
        private System.Windows.Forms.TextBox textBoxModelVrcholy;
        private System.Windows.Forms.Button buttonLoadGraph;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Last simulator process started by buttonSimulationRun_Click. buttonSimulationEnd_Click
        /// kills only this one, so a second run replaces the reference to the first.
        /// </summary>
        private System.Diagnostics.Process procSimulacia = null;
        public System.Windows.Forms.TextBox textBoxSimulatorPath;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxModelPlan;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Drag flags, one per numeric box. That box's MouseDown sets the flag and its MouseUp
        /// clears it; its MouseMove rewrites the value only while the flag is set.
        /// </summary>
        private bool StlacenieMysiLeftNaXFrom = false;
        private bool StlacenieMysiLeftNaXTo = false;
        private bool StlacenieMysiLeftNaXKrok = false;
        private bool StlacenieMysiLeftNaRotAngle = false;
        private bool StlacenieMysiLeftNaRotX = false;
        private bool StlacenieMysiLeftNaRotY = false;
        private bool StlacenieMysiLeftNaRotZ = false;
        private bool StlacenieMysiLeftNaScaleX = false;
        private bool StlacenieMysiLeftNaScaleY = false;
        private bool StlacenieMysiLeftNaScaleZ = false;
        private bool StlacenieMysiLeftNaTransX = false;
        private bool StlacenieMysiLeftNaTransY = false;
        private bool StlacenieMysiLeftNaTransZ = false;
        
        public string ParameterStaryPriStlaceni = "";
        /// <summary>
        /// Text of textBoxRotAngle at the press. The angle drag adds its offset to this fixed value
        /// rather than to the current text.
        /// </summary>
        public string StaryRotAnglePriStlaceni = "";
        public bool StlacenieMysiLeftNaAtractorStep = false;
        public string AtractorStepStaryPriStlaceni = "";

        private bool StlacenieMysiLeftNaYFrom = false;
        private bool StlacenieMysiLeftNaYTo = false;
        private bool StlacenieMysiLeftNaYKrok = false;

        /// <summary>
        /// Model that receives the view commands and the drawing flag. The handlers use it
        /// directly, so it must be non-null before any of them runs; the closing handler sets its
        /// FormControl to null.
        /// </summary>
        public AVG_GraphDesign_Model OGL_Model;

        /// <summary>
        /// Folder of the running assembly, set in FormMainControlClass_Load. The paths of
        /// Objekty.xml, the Grafy folder, ModelG.txt and the default simulator are all built from
        /// it, so those handlers need Load to have run first.
        /// </summary>
        private string ThisApplicationPath;

        /// <summary>
        /// Last text each box accepted, restored when an edit fails to parse or breaks a range.
        /// InitializeComponent sets Text before attaching the TextChanged handlers, so the
        /// constructor takes the start texts.
        /// </summary>
        private string LastValidTextXFrom;
        private string LastValidTextXTo;
        private string LastValidTextXKrok;
        private string LastValidRotAngle;
        private string LastValidRotX;
        private string LastValidRotY;
        private string LastValidRotZ;
        private string LastValidScaleX;
        private string LastValidScaleY;
        private string LastValidScaleZ;
        private string LastValidTransX;
        private string LastValidTransY;
        private string LastValidTransZ;
        private string LastValidTextYFrom;
        private string LastValidTextYTo;
        private string LastValidTextYKrok;
        
        /// <summary>
        /// Screen position captured by every draggable box's MouseDown. No MouseMove updates it, so
        /// each move event measures its offset from the press point and not from the previous
        /// event.
        /// </summary>
        private int CursorOldX = 0;
        private int CursorOldY = 0;


        /// <summary>
        /// Takes each box's designer text as its first last-valid value, then stores the model.
        /// Assigning OGL_Model after InitializeComponent works because the designer sets
        /// checkBoxDraw25D.Checked before it attaches the handler that uses the model.
        /// </summary>
        public FormMainControlClass(AVG_GraphDesign_Model argModel)
        {
            InitializeComponent();
            LastValidTextXFrom = textBoxXFrom.Text;
            LastValidTextXTo = textBoxXTo.Text;
            LastValidTextXKrok = textBoxXKrok.Text;
            LastValidRotAngle = textBoxRotAngle.Text;
            LastValidRotX = textBoxRotX.Text;
            LastValidRotY = textBoxRotY.Text;
            LastValidRotZ = textBoxRotZ.Text;
            LastValidScaleX = textBoxScaleX.Text;
            LastValidScaleY = textBoxScaleY.Text;
            LastValidScaleZ = textBoxScaleZ.Text;
            LastValidTransX = textBoxTransX.Text;
            LastValidTransY = textBoxTransY.Text;
            LastValidTransZ = textBoxTransZ.Text;
            LastValidTextYFrom = textBoxYFrom.Text;
            LastValidTextYTo = textBoxYTo.Text;
            LastValidTextYKrok = textBoxYKrok.Text;

            OGL_Model = argModel;
        }

        /// <summary>
        /// Only components is disposed explicitly. InitializeComponent never assigns it, so here
        /// only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tabs: graph design (vertex grid, edge-matrix grid, shape, colour, open and
        /// save), view (resets, plane views, rotation, scale and translation boxes, X and Y ranges,
        /// read-only 3D cursor) and simulator (executable path, model text, run and end). Each
        /// numeric box gets its Text before its TextChanged and mouse handlers are attached, so the
        /// start values are never validated.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainControlClass));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridDefEdges = new System.Windows.Forms.DataGrid();
            this.dataViewEdges = new System.Data.DataView();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.buttonOpenGraph = new System.Windows.Forms.Button();
            this.buttonSaveGraph = new System.Windows.Forms.Button();
            this.radioButtonQuad = new System.Windows.Forms.RadioButton();
            this.checkBoxFill = new System.Windows.Forms.CheckBox();
            this.checkBoxObjekty = new System.Windows.Forms.CheckBox();
            this.dataGridObjekty = new System.Windows.Forms.DataGrid();
            this.dataViewObjekty = new System.Data.DataView();
            this.dataSetObjekty1 = new AVG_GraphDesign_Graph.DataSetObjekty();
            this.buttonColor = new System.Windows.Forms.Button();
            this.radioButtonTriangle = new System.Windows.Forms.RadioButton();
            this.checkBoxDraw25D = new System.Windows.Forms.CheckBox();
            this.radioButtonCircle = new System.Windows.Forms.RadioButton();
            this.radioButtonSquare = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxYKrok = new System.Windows.Forms.TextBox();
            this.textBoxYTo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxYFrom = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxXKrok = new System.Windows.Forms.TextBox();
            this.textBoxXTo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxXFrom = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxCursorCoordZ = new System.Windows.Forms.TextBox();
            this.textBoxCursorCoordY = new System.Windows.Forms.TextBox();
            this.textBoxCursorCoordX = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxTransX = new System.Windows.Forms.TextBox();
            this.textBoxTransY = new System.Windows.Forms.TextBox();
            this.textBoxTransZ = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxScaleX = new System.Windows.Forms.TextBox();
            this.textBoxScaleY = new System.Windows.Forms.TextBox();
            this.textBoxScaleZ = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxRotX = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxRotY = new System.Windows.Forms.TextBox();
            this.textBoxRotAngle = new System.Windows.Forms.TextBox();
            this.textBoxRotZ = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonPohľadSpredu = new System.Windows.Forms.Button();
            this.buttonPohľadZBoku = new System.Windows.Forms.Button();
            this.buttonPohľadZHora = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonResetViewInit = new System.Windows.Forms.Button();
            this.buttonResetWindowLayout = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxModelPlan = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonLoadGraph = new System.Windows.Forms.Button();
            this.textBoxModelVrcholy = new System.Windows.Forms.TextBox();
            this.textBoxModelHrany = new System.Windows.Forms.TextBox();
            this.buttonSimulationEnd = new System.Windows.Forms.Button();
            this.buttonSimulationRun = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxSimulatorPath = new System.Windows.Forms.TextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.dataSetEdges = new System.Data.DataSet();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDefEdges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataViewEdges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridObjekty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataViewObjekty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetObjekty1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetEdges)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(9, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(264, 696);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridDefEdges);
            this.tabPage1.Controls.Add(this.buttonOpenGraph);
            this.tabPage1.Controls.Add(this.buttonSaveGraph);
            this.tabPage1.Controls.Add(this.radioButtonQuad);
            this.tabPage1.Controls.Add(this.checkBoxFill);
            this.tabPage1.Controls.Add(this.checkBoxObjekty);
            this.tabPage1.Controls.Add(this.dataGridObjekty);
            this.tabPage1.Controls.Add(this.buttonColor);
            this.tabPage1.Controls.Add(this.radioButtonTriangle);
            this.tabPage1.Controls.Add(this.checkBoxDraw25D);
            this.tabPage1.Controls.Add(this.radioButtonCircle);
            this.tabPage1.Controls.Add(this.radioButtonSquare);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(256, 670);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Návrh grafu";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridDefEdges
            // 
            this.dataGridDefEdges.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dataGridDefEdges.CaptionText = "Hrany grafu";
            this.dataGridDefEdges.DataMember = "";
            this.dataGridDefEdges.DataSource = this.dataViewEdges;
            this.dataGridDefEdges.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridDefEdges.Location = new System.Drawing.Point(18, 368);
            this.dataGridDefEdges.Name = "dataGridDefEdges";
            this.dataGridDefEdges.PreferredColumnWidth = 45;
            this.dataGridDefEdges.Size = new System.Drawing.Size(225, 289);
            this.dataGridDefEdges.TabIndex = 52;
            this.dataGridDefEdges.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dataViewEdges
            // 
            this.dataViewEdges.AllowDelete = false;
            this.dataViewEdges.AllowNew = false;
            this.dataViewEdges.Table = this.dataTable1;
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.dataTable1.TableName = "TableEdges";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "Vrcholy";
            this.dataColumn1.DefaultValue = "\"\"";
            this.dataColumn1.ReadOnly = true;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AllowSorting = false;
            this.dataGridTableStyle1.DataGrid = this.dataGridDefEdges;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "TableEdges";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Vrcholy";
            this.dataGridTextBoxColumn1.MappingName = "Vrcholy";
            this.dataGridTextBoxColumn1.NullText = "";
            this.dataGridTextBoxColumn1.ReadOnly = true;
            this.dataGridTextBoxColumn1.Width = 45;
            // 
            // buttonOpenGraph
            // 
            this.buttonOpenGraph.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpenGraph.Image")));
            this.buttonOpenGraph.Location = new System.Drawing.Point(200, 62);
            this.buttonOpenGraph.Name = "buttonOpenGraph";
            this.buttonOpenGraph.Size = new System.Drawing.Size(18, 18);
            this.buttonOpenGraph.TabIndex = 50;
            this.buttonOpenGraph.Click += new System.EventHandler(this.buttonOpenGraph_Click);
            // 
            // buttonSaveGraph
            // 
            this.buttonSaveGraph.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveGraph.Image")));
            this.buttonSaveGraph.Location = new System.Drawing.Point(222, 62);
            this.buttonSaveGraph.Name = "buttonSaveGraph";
            this.buttonSaveGraph.Size = new System.Drawing.Size(18, 18);
            this.buttonSaveGraph.TabIndex = 49;
            this.buttonSaveGraph.Click += new System.EventHandler(this.buttonSaveGraph_Click);
            // 
            // radioButtonQuad
            // 
            this.radioButtonQuad.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonQuad.Image")));
            this.radioButtonQuad.Location = new System.Drawing.Point(3, 155);
            this.radioButtonQuad.Name = "radioButtonQuad";
            this.radioButtonQuad.Size = new System.Drawing.Size(48, 24);
            this.radioButtonQuad.TabIndex = 48;
            // 
            // checkBoxFill
            // 
            this.checkBoxFill.Location = new System.Drawing.Point(43, 27);
            this.checkBoxFill.Name = "checkBoxFill";
            this.checkBoxFill.Size = new System.Drawing.Size(40, 24);
            this.checkBoxFill.TabIndex = 47;
            this.checkBoxFill.Text = "Fill";
            // 
            // checkBoxObjekty
            // 
            this.checkBoxObjekty.Checked = true;
            this.checkBoxObjekty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxObjekty.Enabled = false;
            this.checkBoxObjekty.Location = new System.Drawing.Point(91, 27);
            this.checkBoxObjekty.Name = "checkBoxObjekty";
            this.checkBoxObjekty.Size = new System.Drawing.Size(152, 24);
            this.checkBoxObjekty.TabIndex = 46;
            this.checkBoxObjekty.Text = "Zobrazovanie objektov";
            // 
            // dataGridObjekty
            // 
            this.dataGridObjekty.AllowSorting = false;
            this.dataGridObjekty.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dataGridObjekty.CaptionText = "Vrcholy grafu";
            this.dataGridObjekty.DataMember = "";
            this.dataGridObjekty.DataSource = this.dataViewObjekty;
            this.dataGridObjekty.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridObjekty.Location = new System.Drawing.Point(59, 59);
            this.dataGridObjekty.Name = "dataGridObjekty";
            this.dataGridObjekty.Size = new System.Drawing.Size(184, 291);
            this.dataGridObjekty.TabIndex = 45;
            // 
            // dataViewObjekty
            // 
            this.dataViewObjekty.AllowNew = false;
            this.dataViewObjekty.Table = this.dataSetObjekty1.Objekty;
            this.dataViewObjekty.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataViewObjekty_ListChanged);
            // 
            // dataSetObjekty1
            // 
            this.dataSetObjekty1.DataSetName = "DataSetObjekty";
            this.dataSetObjekty1.Locale = new System.Globalization.CultureInfo("sk-SK");
            this.dataSetObjekty1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // buttonColor
            // 
            this.buttonColor.BackColor = System.Drawing.Color.Yellow;
            this.buttonColor.Location = new System.Drawing.Point(3, 29);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(16, 16);
            this.buttonColor.TabIndex = 44;
            this.buttonColor.UseVisualStyleBackColor = false;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // radioButtonTriangle
            // 
            this.radioButtonTriangle.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonTriangle.Image")));
            this.radioButtonTriangle.Location = new System.Drawing.Point(3, 131);
            this.radioButtonTriangle.Name = "radioButtonTriangle";
            this.radioButtonTriangle.Size = new System.Drawing.Size(48, 24);
            this.radioButtonTriangle.TabIndex = 43;
            // 
            // checkBoxDraw25D
            // 
            this.checkBoxDraw25D.Checked = true;
            this.checkBoxDraw25D.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDraw25D.Location = new System.Drawing.Point(3, 3);
            this.checkBoxDraw25D.Name = "checkBoxDraw25D";
            this.checkBoxDraw25D.Size = new System.Drawing.Size(104, 24);
            this.checkBoxDraw25D.TabIndex = 39;
            this.checkBoxDraw25D.Text = "Kreslenie";
            this.checkBoxDraw25D.CheckedChanged += new System.EventHandler(this.checkBoxDraw25D_CheckedChanged);
            // 
            // radioButtonCircle
            // 
            this.radioButtonCircle.Checked = true;
            this.radioButtonCircle.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonCircle.Image")));
            this.radioButtonCircle.Location = new System.Drawing.Point(3, 83);
            this.radioButtonCircle.Name = "radioButtonCircle";
            this.radioButtonCircle.Size = new System.Drawing.Size(48, 24);
            this.radioButtonCircle.TabIndex = 42;
            this.radioButtonCircle.TabStop = true;
            // 
            // radioButtonSquare
            // 
            this.radioButtonSquare.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonSquare.Image")));
            this.radioButtonSquare.Location = new System.Drawing.Point(3, 107);
            this.radioButtonSquare.Name = "radioButtonSquare";
            this.radioButtonSquare.Size = new System.Drawing.Size(48, 24);
            this.radioButtonSquare.TabIndex = 41;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(256, 670);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Pohľad";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBoxYKrok);
            this.groupBox2.Controls.Add(this.textBoxYTo);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBoxYFrom);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBoxXKrok);
            this.groupBox2.Controls.Add(this.textBoxXTo);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBoxXFrom);
            this.groupBox2.Location = new System.Drawing.Point(8, 366);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(240, 98);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nastavenie rozsahov";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(176, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 23);
            this.label7.TabIndex = 19;
            this.label7.Text = ";";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(96, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(8, 16);
            this.label8.TabIndex = 18;
            this.label8.Text = "-";
            // 
            // textBoxYKrok
            // 
            this.textBoxYKrok.Location = new System.Drawing.Point(192, 64);
            this.textBoxYKrok.Name = "textBoxYKrok";
            this.textBoxYKrok.Size = new System.Drawing.Size(40, 20);
            this.textBoxYKrok.TabIndex = 17;
            this.textBoxYKrok.Text = "0.1";
            this.textBoxYKrok.TextChanged += new System.EventHandler(this.textBoxYKrok_TextChanged);
            this.textBoxYKrok.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxYKrok_MouseMove);
            this.textBoxYKrok.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxYKrok_MouseDown);
            this.textBoxYKrok.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxYKrok_MouseUp);
            // 
            // textBoxYTo
            // 
            this.textBoxYTo.Location = new System.Drawing.Point(112, 64);
            this.textBoxYTo.Name = "textBoxYTo";
            this.textBoxYTo.Size = new System.Drawing.Size(64, 20);
            this.textBoxYTo.TabIndex = 16;
            this.textBoxYTo.Text = "7.0";
            this.textBoxYTo.TextChanged += new System.EventHandler(this.textBoxYTo_TextChanged);
            this.textBoxYTo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxYTo_MouseMove);
            this.textBoxYTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxYTo_MouseDown);
            this.textBoxYTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxYTo_MouseUp);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 23);
            this.label9.TabIndex = 15;
            this.label9.Text = "y:";
            // 
            // textBoxYFrom
            // 
            this.textBoxYFrom.Location = new System.Drawing.Point(24, 64);
            this.textBoxYFrom.Name = "textBoxYFrom";
            this.textBoxYFrom.Size = new System.Drawing.Size(64, 20);
            this.textBoxYFrom.TabIndex = 14;
            this.textBoxYFrom.Text = "0.0";
            this.textBoxYFrom.TextChanged += new System.EventHandler(this.textBoxYFrom_TextChanged);
            this.textBoxYFrom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxYFrom_MouseMove);
            this.textBoxYFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxYFrom_MouseDown);
            this.textBoxYFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxYFrom_MouseUp);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(176, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 23);
            this.label6.TabIndex = 13;
            this.label6.Text = ";";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(192, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 16);
            this.label5.TabIndex = 12;
            this.label5.Text = "Krok:";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(96, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(8, 16);
            this.label4.TabIndex = 11;
            this.label4.Text = "-";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(112, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 16);
            this.label2.TabIndex = 10;
            this.label2.Text = "Do:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "Od:";
            // 
            // textBoxXKrok
            // 
            this.textBoxXKrok.Location = new System.Drawing.Point(192, 40);
            this.textBoxXKrok.Name = "textBoxXKrok";
            this.textBoxXKrok.Size = new System.Drawing.Size(40, 20);
            this.textBoxXKrok.TabIndex = 4;
            this.textBoxXKrok.Text = "0.1";
            this.textBoxXKrok.TextChanged += new System.EventHandler(this.textBoxXKrok_TextChanged);
            this.textBoxXKrok.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxXKrok_MouseMove);
            this.textBoxXKrok.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxXKrok_MouseDown);
            this.textBoxXKrok.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxXKrok_MouseUp);
            // 
            // textBoxXTo
            // 
            this.textBoxXTo.Location = new System.Drawing.Point(112, 40);
            this.textBoxXTo.Name = "textBoxXTo";
            this.textBoxXTo.Size = new System.Drawing.Size(64, 20);
            this.textBoxXTo.TabIndex = 3;
            this.textBoxXTo.Text = "7.0";
            this.textBoxXTo.TextChanged += new System.EventHandler(this.textBoxXTo_TextChanged);
            this.textBoxXTo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxXTo_MouseMove);
            this.textBoxXTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxXTo_MouseDown);
            this.textBoxXTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxXTo_MouseUp);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "x:";
            // 
            // textBoxXFrom
            // 
            this.textBoxXFrom.Location = new System.Drawing.Point(24, 40);
            this.textBoxXFrom.Name = "textBoxXFrom";
            this.textBoxXFrom.Size = new System.Drawing.Size(64, 20);
            this.textBoxXFrom.TabIndex = 1;
            this.textBoxXFrom.Text = "0.0";
            this.textBoxXFrom.TextChanged += new System.EventHandler(this.textBoxXFrom_TextChanged);
            this.textBoxXFrom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxXFrom_MouseMove);
            this.textBoxXFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxXFrom_MouseDown);
            this.textBoxXFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxXFrom_MouseUp);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.textBoxCursorCoordZ);
            this.groupBox7.Controls.Add(this.textBoxCursorCoordY);
            this.groupBox7.Controls.Add(this.textBoxCursorCoordX);
            this.groupBox7.Location = new System.Drawing.Point(8, 554);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(240, 104);
            this.groupBox7.TabIndex = 25;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Súradnice 3D kurzora";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 72);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(72, 23);
            this.label23.TabIndex = 27;
            this.label23.Text = "3D Kurzor.z:";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(72, 23);
            this.label22.TabIndex = 26;
            this.label22.Text = "3D Kurzor.y:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 23);
            this.label21.TabIndex = 25;
            this.label21.Text = "3D Kurzor.x:";
            // 
            // textBoxCursorCoordZ
            // 
            this.textBoxCursorCoordZ.Location = new System.Drawing.Point(80, 72);
            this.textBoxCursorCoordZ.Name = "textBoxCursorCoordZ";
            this.textBoxCursorCoordZ.ReadOnly = true;
            this.textBoxCursorCoordZ.Size = new System.Drawing.Size(152, 20);
            this.textBoxCursorCoordZ.TabIndex = 24;
            // 
            // textBoxCursorCoordY
            // 
            this.textBoxCursorCoordY.Location = new System.Drawing.Point(80, 48);
            this.textBoxCursorCoordY.Name = "textBoxCursorCoordY";
            this.textBoxCursorCoordY.ReadOnly = true;
            this.textBoxCursorCoordY.Size = new System.Drawing.Size(152, 20);
            this.textBoxCursorCoordY.TabIndex = 23;
            // 
            // textBoxCursorCoordX
            // 
            this.textBoxCursorCoordX.Location = new System.Drawing.Point(80, 24);
            this.textBoxCursorCoordX.Name = "textBoxCursorCoordX";
            this.textBoxCursorCoordX.ReadOnly = true;
            this.textBoxCursorCoordX.Size = new System.Drawing.Size(152, 20);
            this.textBoxCursorCoordX.TabIndex = 22;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.textBoxTransX);
            this.groupBox6.Controls.Add(this.textBoxTransY);
            this.groupBox6.Controls.Add(this.textBoxTransZ);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.textBoxScaleX);
            this.groupBox6.Controls.Add(this.textBoxScaleY);
            this.groupBox6.Controls.Add(this.textBoxScaleZ);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.textBoxRotX);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.textBoxRotY);
            this.groupBox6.Controls.Add(this.textBoxRotAngle);
            this.groupBox6.Controls.Add(this.textBoxRotZ);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Location = new System.Drawing.Point(8, 240);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(240, 120);
            this.groupBox6.TabIndex = 21;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Transformácie:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 88);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 23);
            this.label20.TabIndex = 27;
            this.label20.Text = "Posunutie:";
            // 
            // textBoxTransX
            // 
            this.textBoxTransX.Location = new System.Drawing.Point(88, 88);
            this.textBoxTransX.Name = "textBoxTransX";
            this.textBoxTransX.Size = new System.Drawing.Size(48, 20);
            this.textBoxTransX.TabIndex = 25;
            this.textBoxTransX.Text = "-3.5";
            this.textBoxTransX.TextChanged += new System.EventHandler(this.textBoxTransX_TextChanged);
            this.textBoxTransX.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxTransX_MouseMove);
            this.textBoxTransX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxTransX_MouseDown);
            this.textBoxTransX.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxTransX_MouseUp);
            // 
            // textBoxTransY
            // 
            this.textBoxTransY.Location = new System.Drawing.Point(136, 88);
            this.textBoxTransY.Name = "textBoxTransY";
            this.textBoxTransY.Size = new System.Drawing.Size(48, 20);
            this.textBoxTransY.TabIndex = 26;
            this.textBoxTransY.Text = "-3.5";
            this.textBoxTransY.TextChanged += new System.EventHandler(this.textBoxTransY_TextChanged);
            this.textBoxTransY.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxTransY_MouseMove);
            this.textBoxTransY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxTransY_MouseDown);
            this.textBoxTransY.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxTransY_MouseUp);
            // 
            // textBoxTransZ
            // 
            this.textBoxTransZ.Location = new System.Drawing.Point(184, 88);
            this.textBoxTransZ.Name = "textBoxTransZ";
            this.textBoxTransZ.Size = new System.Drawing.Size(48, 20);
            this.textBoxTransZ.TabIndex = 27;
            this.textBoxTransZ.Text = "0.0";
            this.textBoxTransZ.TextChanged += new System.EventHandler(this.textBoxTransZ_TextChanged);
            this.textBoxTransZ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxTransZ_MouseMove);
            this.textBoxTransZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxTransZ_MouseDown);
            this.textBoxTransZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxTransZ_MouseUp);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 23);
            this.label19.TabIndex = 22;
            this.label19.Text = "Škálovanie:";
            // 
            // textBoxScaleX
            // 
            this.textBoxScaleX.Location = new System.Drawing.Point(88, 64);
            this.textBoxScaleX.Name = "textBoxScaleX";
            this.textBoxScaleX.Size = new System.Drawing.Size(48, 20);
            this.textBoxScaleX.TabIndex = 22;
            this.textBoxScaleX.Text = "0.7";
            this.textBoxScaleX.TextChanged += new System.EventHandler(this.textBoxScaleX_TextChanged);
            this.textBoxScaleX.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxScaleX_MouseMove);
            this.textBoxScaleX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxScaleX_MouseDown);
            this.textBoxScaleX.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxScaleX_MouseUp);
            // 
            // textBoxScaleY
            // 
            this.textBoxScaleY.Location = new System.Drawing.Point(136, 64);
            this.textBoxScaleY.Name = "textBoxScaleY";
            this.textBoxScaleY.Size = new System.Drawing.Size(48, 20);
            this.textBoxScaleY.TabIndex = 23;
            this.textBoxScaleY.Text = "0.7";
            this.textBoxScaleY.TextChanged += new System.EventHandler(this.textBoxScaleY_TextChanged);
            this.textBoxScaleY.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxScaleY_MouseMove);
            this.textBoxScaleY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxScaleY_MouseDown);
            this.textBoxScaleY.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxScaleY_MouseUp);
            // 
            // textBoxScaleZ
            // 
            this.textBoxScaleZ.Location = new System.Drawing.Point(184, 64);
            this.textBoxScaleZ.Name = "textBoxScaleZ";
            this.textBoxScaleZ.Size = new System.Drawing.Size(48, 20);
            this.textBoxScaleZ.TabIndex = 24;
            this.textBoxScaleZ.Text = "0.7";
            this.textBoxScaleZ.TextChanged += new System.EventHandler(this.textBoxScaleZ_TextChanged);
            this.textBoxScaleZ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxScaleZ_MouseMove);
            this.textBoxScaleZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxScaleZ_MouseDown);
            this.textBoxScaleZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxScaleZ_MouseUp);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(58, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 16);
            this.label14.TabIndex = 17;
            this.label14.Text = "uhol:";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 42);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 23);
            this.label17.TabIndex = 13;
            this.label17.Text = "Rotácia:";
            // 
            // textBoxRotX
            // 
            this.textBoxRotX.Location = new System.Drawing.Point(88, 40);
            this.textBoxRotX.Name = "textBoxRotX";
            this.textBoxRotX.Size = new System.Drawing.Size(48, 20);
            this.textBoxRotX.TabIndex = 19;
            this.textBoxRotX.Text = "1.0";
            this.textBoxRotX.TextChanged += new System.EventHandler(this.textBoxRotX_TextChanged);
            this.textBoxRotX.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxRotX_MouseMove);
            this.textBoxRotX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxRotX_MouseDown);
            this.textBoxRotX.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxRotX_MouseUp);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(152, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 16);
            this.label15.TabIndex = 16;
            this.label15.Text = "y:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(104, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 16);
            this.label16.TabIndex = 15;
            this.label16.Text = "x:";
            // 
            // textBoxRotY
            // 
            this.textBoxRotY.Location = new System.Drawing.Point(136, 40);
            this.textBoxRotY.Name = "textBoxRotY";
            this.textBoxRotY.Size = new System.Drawing.Size(48, 20);
            this.textBoxRotY.TabIndex = 20;
            this.textBoxRotY.Text = "0.0";
            this.textBoxRotY.TextChanged += new System.EventHandler(this.textBoxRotY_TextChanged);
            this.textBoxRotY.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxRotY_MouseMove);
            this.textBoxRotY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxRotY_MouseDown);
            this.textBoxRotY.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxRotY_MouseUp);
            // 
            // textBoxRotAngle
            // 
            this.textBoxRotAngle.Location = new System.Drawing.Point(56, 40);
            this.textBoxRotAngle.Name = "textBoxRotAngle";
            this.textBoxRotAngle.Size = new System.Drawing.Size(32, 20);
            this.textBoxRotAngle.TabIndex = 18;
            this.textBoxRotAngle.Text = "0";
            this.textBoxRotAngle.TextChanged += new System.EventHandler(this.textBoxRotAngle_TextChanged);
            this.textBoxRotAngle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxRotAngle_MouseMove);
            this.textBoxRotAngle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxRotAngle_MouseDown);
            this.textBoxRotAngle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxRotAngle_MouseUp);
            // 
            // textBoxRotZ
            // 
            this.textBoxRotZ.Location = new System.Drawing.Point(184, 40);
            this.textBoxRotZ.Name = "textBoxRotZ";
            this.textBoxRotZ.Size = new System.Drawing.Size(48, 20);
            this.textBoxRotZ.TabIndex = 21;
            this.textBoxRotZ.Text = "0.0";
            this.textBoxRotZ.TextChanged += new System.EventHandler(this.textBoxRotZ_TextChanged);
            this.textBoxRotZ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxRotZ_MouseMove);
            this.textBoxRotZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxRotZ_MouseDown);
            this.textBoxRotZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxRotZ_MouseUp);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(200, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(24, 16);
            this.label18.TabIndex = 20;
            this.label18.Text = "z:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonPohľadSpredu);
            this.groupBox5.Controls.Add(this.buttonPohľadZBoku);
            this.groupBox5.Controls.Add(this.buttonPohľadZHora);
            this.groupBox5.Location = new System.Drawing.Point(8, 112);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(240, 120);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Pohľady na roviny";
            // 
            // buttonPohľadSpredu
            // 
            this.buttonPohľadSpredu.Location = new System.Drawing.Point(8, 24);
            this.buttonPohľadSpredu.Name = "buttonPohľadSpredu";
            this.buttonPohľadSpredu.Size = new System.Drawing.Size(224, 23);
            this.buttonPohľadSpredu.TabIndex = 1;
            this.buttonPohľadSpredu.Text = "Pohľad spredu: na rovinu (x,z) - nárys";
            this.buttonPohľadSpredu.Click += new System.EventHandler(this.buttonPohľadSpredu_Click);
            // 
            // buttonPohľadZBoku
            // 
            this.buttonPohľadZBoku.Location = new System.Drawing.Point(8, 56);
            this.buttonPohľadZBoku.Name = "buttonPohľadZBoku";
            this.buttonPohľadZBoku.Size = new System.Drawing.Size(224, 23);
            this.buttonPohľadZBoku.TabIndex = 2;
            this.buttonPohľadZBoku.Text = "Pohľad z boku: na rovinu (y,z) - bokorys";
            this.buttonPohľadZBoku.Click += new System.EventHandler(this.buttonPohľadZBoku_Click);
            // 
            // buttonPohľadZHora
            // 
            this.buttonPohľadZHora.Location = new System.Drawing.Point(8, 88);
            this.buttonPohľadZHora.Name = "buttonPohľadZHora";
            this.buttonPohľadZHora.Size = new System.Drawing.Size(224, 23);
            this.buttonPohľadZHora.TabIndex = 3;
            this.buttonPohľadZHora.Text = "Pohľad zhora: na rovinu (x, y)";
            this.buttonPohľadZHora.Click += new System.EventHandler(this.buttonPohľadZHora_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonResetViewInit);
            this.groupBox4.Controls.Add(this.buttonResetWindowLayout);
            this.groupBox4.Location = new System.Drawing.Point(8, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(240, 90);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Defaultné nastavenia";
            // 
            // buttonResetViewInit
            // 
            this.buttonResetViewInit.Location = new System.Drawing.Point(8, 56);
            this.buttonResetViewInit.Name = "buttonResetViewInit";
            this.buttonResetViewInit.Size = new System.Drawing.Size(224, 23);
            this.buttonResetViewInit.TabIndex = 4;
            this.buttonResetViewInit.Text = "Reset Pohľadu: ako pri štarte aplikácie";
            this.buttonResetViewInit.Click += new System.EventHandler(this.buttonResetViewInit_Click);
            // 
            // buttonResetWindowLayout
            // 
            this.buttonResetWindowLayout.Location = new System.Drawing.Point(8, 24);
            this.buttonResetWindowLayout.Name = "buttonResetWindowLayout";
            this.buttonResetWindowLayout.Size = new System.Drawing.Size(224, 23);
            this.buttonResetWindowLayout.TabIndex = 0;
            this.buttonResetWindowLayout.Text = "Defaultné rozostavenie okien";
            this.buttonResetWindowLayout.Click += new System.EventHandler(this.buttonResetWindowLayout_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.textBoxModelPlan);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.buttonLoadGraph);
            this.tabPage3.Controls.Add(this.textBoxModelVrcholy);
            this.tabPage3.Controls.Add(this.textBoxModelHrany);
            this.tabPage3.Controls.Add(this.buttonSimulationEnd);
            this.tabPage3.Controls.Add(this.buttonSimulationRun);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.textBoxSimulatorPath);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(256, 670);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Simulátor";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 528);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "Plán:";
            // 
            // textBoxModelPlan
            // 
            this.textBoxModelPlan.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxModelPlan.Location = new System.Drawing.Point(3, 544);
            this.textBoxModelPlan.Multiline = true;
            this.textBoxModelPlan.Name = "textBoxModelPlan";
            this.textBoxModelPlan.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxModelPlan.Size = new System.Drawing.Size(238, 123);
            this.textBoxModelPlan.TabIndex = 9;
            this.textBoxModelPlan.Text = resources.GetString("textBoxModelPlan.Text");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 324);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Hrany:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 117);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Vrcholy:";
            // 
            // buttonLoadGraph
            // 
            this.buttonLoadGraph.Location = new System.Drawing.Point(6, 12);
            this.buttonLoadGraph.Name = "buttonLoadGraph";
            this.buttonLoadGraph.Size = new System.Drawing.Size(238, 23);
            this.buttonLoadGraph.TabIndex = 7;
            this.buttonLoadGraph.Text = "Načítanie grafu";
            this.buttonLoadGraph.UseVisualStyleBackColor = true;
            this.buttonLoadGraph.Click += new System.EventHandler(this.buttonLoadGraph_Click);
            // 
            // textBoxModelVrcholy
            // 
            this.textBoxModelVrcholy.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxModelVrcholy.Location = new System.Drawing.Point(6, 131);
            this.textBoxModelVrcholy.Multiline = true;
            this.textBoxModelVrcholy.Name = "textBoxModelVrcholy";
            this.textBoxModelVrcholy.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxModelVrcholy.Size = new System.Drawing.Size(238, 187);
            this.textBoxModelVrcholy.TabIndex = 6;
            this.textBoxModelVrcholy.Text = "10\r\n1 300 200\r\n2 600 200\r\n3 200 300\r\n4 300 300\r\n5 300 400\r\n6 400 400\r\n11 300 100\r\n33 100 300\r\n44 400 300\r\n55 300 500";
            this.textBoxModelVrcholy.WordWrap = false;
            // 
            // textBoxModelHrany
            // 
            this.textBoxModelHrany.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxModelHrany.Location = new System.Drawing.Point(6, 340);
            this.textBoxModelHrany.Multiline = true;
            this.textBoxModelHrany.Name = "textBoxModelHrany";
            this.textBoxModelHrany.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxModelHrany.Size = new System.Drawing.Size(238, 185);
            this.textBoxModelHrany.TabIndex = 5;
            this.textBoxModelHrany.Text = "11\r\n1 6 1 1 11 3\r\n2 36 1 4 3 1\r\n3 6 1 2 2 4\r\n4 16 1 3 4 1\r\n5 2 33 2 3 4\r\n6 16 3 2 4 4\r\n7 6 4 2 44 4\r\n8 16 4 3 5 1\r\n9 36 3 3 5 4\r\n10 6 5 2 6 4\r\n11 6 5 3 55 1";
            // 
            // buttonSimulationEnd
            // 
            this.buttonSimulationEnd.Location = new System.Drawing.Point(134, 87);
            this.buttonSimulationEnd.Name = "buttonSimulationEnd";
            this.buttonSimulationEnd.Size = new System.Drawing.Size(110, 23);
            this.buttonSimulationEnd.TabIndex = 4;
            this.buttonSimulationEnd.Text = "Ukončiť simulátor";
            this.buttonSimulationEnd.UseVisualStyleBackColor = true;
            this.buttonSimulationEnd.Click += new System.EventHandler(this.buttonSimulationEnd_Click);
            // 
            // buttonSimulationRun
            // 
            this.buttonSimulationRun.Location = new System.Drawing.Point(6, 87);
            this.buttonSimulationRun.Name = "buttonSimulationRun";
            this.buttonSimulationRun.Size = new System.Drawing.Size(110, 23);
            this.buttonSimulationRun.TabIndex = 3;
            this.buttonSimulationRun.Text = "Spustiť simulátor";
            this.buttonSimulationRun.UseVisualStyleBackColor = true;
            this.buttonSimulationRun.Click += new System.EventHandler(this.buttonSimulationRun_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(220, 58);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Cesta na simulátor:";
            // 
            // textBoxSimulatorPath
            // 
            this.textBoxSimulatorPath.Location = new System.Drawing.Point(6, 58);
            this.textBoxSimulatorPath.Name = "textBoxSimulatorPath";
            this.textBoxSimulatorPath.Size = new System.Drawing.Size(208, 20);
            this.textBoxSimulatorPath.TabIndex = 0;
            this.textBoxSimulatorPath.Text = "C:\\Documents and Settings\\demouser\\My Documents\\Visual Studio 2005\\Projects\\AVG_Prototyp_Modul_G\\AVG_Graph\\bin\\Debug\\Simulator.exe";
            // 
            // dataSetEdges
            // 
            this.dataSetEdges.DataSetName = "NewDataSet";
            this.dataSetEdges.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FormMainControlClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 716);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "FormMainControlClass";
            this.Text = " AVG: Ovládací panel";
            this.Load += new System.EventHandler(this.FormMainControlClass_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMainControlClass_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDefEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataViewEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridObjekty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataViewObjekty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetObjekty1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetEdges)).EndInit();
            this.ResumeLayout(false);
        }


        /// <summary>
        /// Restores scale 1.0 and translation 0.0 on X and Y and leaves the Z and rotation boxes as
        /// they are. Each assignment passes through that box's validator, which records it as last
        /// valid.
        /// </summary>
        private void buttonTransformationReset_Click(object sender, System.EventArgs e)
        {
            textBoxScaleX.Text = "1.0";
            textBoxScaleY.Text = "1.0";
            textBoxTransX.Text = "0.0";
            textBoxTransY.Text = "0.0";
        }

        /// <summary>
        /// Finds the application folder, derives the default simulator path from it and loads the
        /// start vertices from Objekty.xml. It must run before any file handler, because all of
        /// them build paths from ThisApplicationPath.
        /// </summary>
        private void FormMainControlClass_Load(object sender, System.EventArgs e)
        {
            // CodeBase is a URI, so GetDirectoryName returns its folder with the scheme prefix
            // still attached.
            ThisApplicationPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);

            // Windows gives "file:\C:\...", Mono "file:/...".
            if (ThisApplicationPath.StartsWith("file:"))
            {
                // Example: 'file:\C:\App' loses 'file:' and then the leading backslash, giving
                // 'C:\App'. 'file:/home/app' keeps its leading slash, because only backslashes are
                // trimmed. The simulator path is rewritten only in this branch; otherwise the
                // designer default stays.
                ThisApplicationPath = ThisApplicationPath.Substring(5).TrimStart('\\');
                this.textBoxSimulatorPath.Text = ThisApplicationPath + @"\Simulator.exe";
            }

            
            // A missing or unreadable Objekty.xml is swallowed whatever the exception type, and
            // the vertex table is left empty.
            try
            {
                dataSetObjekty1.ReadXml(ThisApplicationPath + @"\Objekty.xml");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Once the form is closed, the model no longer holds a reference to it.
        /// </summary>
        private void FormMainControlClass_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            OGL_Model.FormControl = null; 
        }
        /// <summary>
        /// The three plane-view buttons and the two reset buttons only forward to the model, which
        /// decides what each view sets.
        /// </summary>
        private void buttonPohľadSpredu_Click(object sender, System.EventArgs e)
        {
            OGL_Model.PohľadSpredu();
        }
        private void buttonPohľadZBoku_Click(object sender, System.EventArgs e)
        {
            OGL_Model.PohľadZBoku();
        }
        private void buttonPohľadZHora_Click(object sender, System.EventArgs e)
        {
            OGL_Model.PohľadZhora();
        }

        private void buttonResetWindowLayout_Click(object sender, System.EventArgs e)
        {
            OGL_Model.ResetWindowsLayout();
        }
        private void buttonResetViewInit_Click(object sender, System.EventArgs e)
        {
            OGL_Model.ResetPohľaduAkoPriStarte();
        }




        /// <summary>
        /// Accepts any text that double.Parse reads in the current culture and records it as last
        /// valid. Anything else, including an empty box, is replaced by the last valid text, so the
        /// box keeps a number.
        /// </summary>
        private void textBoxRotAngle_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxRotAngle.Text);
            }
            catch
            {
                bExceptionRised = true;
            }

            // The handler is removed while Text is reset, because the assignment would otherwise
            // raise TextChanged again and validate its own correction. It is added back afterwards
            // so that the next edit is checked.
            if (bExceptionRised == true)
            {
                // Chybny vstup
                     
                textBoxRotAngle.TextChanged -= new EventHandler(textBoxRotAngle_TextChanged);
                // A lone '-' becomes '-0.0', which parses. With the handler detached, '-0.0' is
                // shown but not stored, so the last-valid text stays the previous value until the
                // next edit is validated.
                if (textBoxRotAngle.Text == "-")
                    textBoxRotAngle.Text = "-0.0"; // Opravme...
                else
                    textBoxRotAngle.Text = LastValidRotAngle;
                // Selecting the restored text lets the next keystroke replace all of it.
                textBoxRotAngle.SelectAll();
                textBoxRotAngle.TextChanged += new EventHandler(textBoxRotAngle_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidRotAngle = textBoxRotAngle.Text;
            }
        }

        /// <summary>
        /// Starts a drag by recording the screen cursor and the current angle text. That text stays
        /// the base for every move until MouseUp.
        /// </summary>
        private void textBoxRotAngle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaRotAngle = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
            StaryRotAnglePriStlaceni = textBoxRotAngle.Text;
        }

        private void textBoxRotAngle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaRotAngle = false;
        }

        private void textBoxRotAngle_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaRotAngle)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels; // prepocitaj nejako pixly na parameter
                // Example: with '10' in the box at the press and the cursor 25 px to the right,
                // every move event writes 10 + 25 = 35, and moving back to the press point
                // restores 10. The step is one unit per pixel, not the 1/1000 used by the axis
                // boxes.
                double tmp = double.Parse(StaryRotAnglePriStlaceni) + deltaX;
                textBoxRotAngle.Text = tmp.ToString();
            }
        }





        /// <summary>
        /// Same check as textBoxRotAngle_TextChanged, made against LastValidRotX. The Y and Z axis
        /// boxes and the scale and translation boxes follow the same pattern, each with its own
        /// last-valid field.
        /// </summary>
        private void textBoxRotX_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxRotX.Text);
            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxRotX.TextChanged -= new EventHandler(textBoxRotX_TextChanged);
                if (textBoxRotX.Text == "-")
                    textBoxRotX.Text = "-0.0"; // Opravme...
                else
                    textBoxRotX.Text = LastValidRotX;
                textBoxRotX.SelectAll();
                textBoxRotX.TextChanged += new EventHandler(textBoxRotX_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidRotX = textBoxRotX.Text;
            }
        }

        /// <summary>
        /// Unlike the angle box, no base text is saved here. The move handler adds to whatever the
        /// box shows at that moment.
        /// </summary>
        private void textBoxRotX_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaRotX = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxRotX_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaRotX = false;
        }

        private void textBoxRotX_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)        
        {
            if (StlacenieMysiLeftNaRotX)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                // Example: pressed at screen X 400 on '1.0', a move event at 410 adds 0.010
                // (giving 1.01), and a later event at 420 adds 0.020 more (giving 1.03), because
                // CursorOldX keeps the press position. Every written value passes through
                // textBoxRotX_TextChanged and becomes last valid.
                double deltaX = deltaXPixels/1000.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxRotX.Text) + deltaX;
                textBoxRotX.Text = tmp.ToString();
            }
        }

        // -------

        private void textBoxRotY_TextChanged(object sender, System.EventArgs e)
        {
            // Y component of the rotation axis, validated like X against its own LastValidRotY.
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxRotY.Text);
            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxRotY.TextChanged -= new EventHandler(textBoxRotY_TextChanged);
                if (textBoxRotY.Text == "-")
                    textBoxRotY.Text = "-0.0"; // Opravme...
                else
                    textBoxRotY.Text = LastValidRotY;
                textBoxRotY.SelectAll();
                textBoxRotY.TextChanged += new EventHandler(textBoxRotY_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidRotY = textBoxRotY.Text;
            }
        }

        private void textBoxRotY_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaRotY = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxRotY_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaRotY = false;
        }

        private void textBoxRotY_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaRotY)
            {
                // Same accumulating 1/1000-per-pixel step as the X component; the offset is added
                // to the value shown when the event arrives.
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels/1000.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxRotY.Text) + deltaX;
                textBoxRotY.Text = tmp.ToString();
            }
        }

        // ---------

        private void textBoxRotZ_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                // Z component of the rotation axis; only a parse failure is refused, so any
                // number, zero included, is kept.
                tmp = double.Parse(textBoxRotZ.Text);
            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxRotZ.TextChanged -= new EventHandler(textBoxRotZ_TextChanged);
                if (textBoxRotZ.Text == "-")
                    textBoxRotZ.Text = "-0.0"; // Opravme...
                else
                    textBoxRotZ.Text = LastValidRotZ;
                textBoxRotZ.SelectAll();
                textBoxRotZ.TextChanged += new EventHandler(textBoxRotZ_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidRotZ = textBoxRotZ.Text;
            }
        }

        private void textBoxRotZ_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaRotZ = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxRotZ_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaRotZ = false;
        }

        private void textBoxRotZ_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaRotZ)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels/1000.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxRotZ.Text) + deltaX;
                textBoxRotZ.Text = tmp.ToString();
            }
        }

        // Scale:---------------------------

        private void textBoxScaleX_TextChanged(object sender, System.EventArgs e)
        {
            // Scale boxes accept zero and negative values; only text that fails to parse is
            // refused.
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxScaleX.Text);
            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxScaleX.TextChanged -= new EventHandler(textBoxScaleX_TextChanged);
                if (textBoxScaleX.Text == "-")
                    textBoxScaleX.Text = "-0.0"; // Opravme...
                else
                    textBoxScaleX.Text = LastValidScaleX;
                textBoxScaleX.SelectAll();
                textBoxScaleX.TextChanged += new EventHandler(textBoxScaleX_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidScaleX = textBoxScaleX.Text;
            }
        }

        private void textBoxScaleX_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaScaleX = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxScaleX_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaScaleX = false;
        }

        private void textBoxScaleX_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaScaleX)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                // A scale drag uses the same accumulating 1/1000-per-pixel step, so it can pass
                // through zero into negative scale, which the validator accepts.
                double deltaX = deltaXPixels/1000.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxScaleX.Text) + deltaX;
                textBoxScaleX.Text = tmp.ToString();
            }
        }

        // -------

        private void textBoxScaleY_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxScaleY.Text);
            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxScaleY.TextChanged -= new EventHandler(textBoxScaleY_TextChanged);
                if (textBoxScaleY.Text == "-")
                    textBoxScaleY.Text = "-0.0"; // Opravme...
                else
                    textBoxScaleY.Text = LastValidScaleY;
                textBoxScaleY.SelectAll();
                textBoxScaleY.TextChanged += new EventHandler(textBoxScaleY_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidScaleY = textBoxScaleY.Text;
            }
        }

        private void textBoxScaleY_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaScaleY = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxScaleY_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaScaleY = false;
        }

        private void textBoxScaleY_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaScaleY)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels/1000.0; // prepocitaj nejako pixly na parameter
                // Y scale drag, identical to X apart from the box and its flag.
                double tmp = double.Parse(textBoxScaleY.Text) + deltaX;
                textBoxScaleY.Text = tmp.ToString();
            }
        }

        // ---------

        private void textBoxScaleZ_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxScaleZ.Text);
            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxScaleZ.TextChanged -= new EventHandler(textBoxScaleZ_TextChanged);
                if (textBoxScaleZ.Text == "-")
                    textBoxScaleZ.Text = "-0.0"; // Opravme...
                else
                    textBoxScaleZ.Text = LastValidScaleZ;
                textBoxScaleZ.SelectAll();
                textBoxScaleZ.TextChanged += new EventHandler(textBoxScaleZ_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidScaleZ = textBoxScaleZ.Text;
            }
        }

        private void textBoxScaleZ_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaScaleZ = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxScaleZ_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaScaleZ = false;
        }

        private void textBoxScaleZ_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaScaleZ)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels/1000.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxScaleZ.Text) + deltaX;
                textBoxScaleZ.Text = tmp.ToString();
            }
        }





        // Tranformácie:---------------------------

        private void textBoxTransX_TextChanged(object sender, System.EventArgs e)
        {
            // Translation boxes start at -3.5, -3.5 and 0.0 in the designer and accept any value
            // that parses.
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxTransX.Text);
            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxTransX.TextChanged -= new EventHandler(textBoxTransX_TextChanged);
                if (textBoxTransX.Text == "-")
                    textBoxTransX.Text = "-0.0"; // Opravme...
                else
                    textBoxTransX.Text = LastValidTransX;
                textBoxTransX.SelectAll();
                textBoxTransX.TextChanged += new EventHandler(textBoxTransX_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidTransX = textBoxTransX.Text;
            }
        }

        private void textBoxTransX_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaTransX = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxTransX_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaTransX = false;
        }

        private void textBoxTransX_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaTransX)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                // Same accumulating 0.001-per-pixel step as the rotation and scale boxes; there is
                // no limit on the result.
                double deltaX = deltaXPixels/1000.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxTransX.Text) + deltaX;
                textBoxTransX.Text = tmp.ToString();
            }
        }

        // -------

        private void textBoxTransY_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxTransY.Text);
            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxTransY.TextChanged -= new EventHandler(textBoxTransY_TextChanged);
                if (textBoxTransY.Text == "-")
                    textBoxTransY.Text = "-0.0"; // Opravme...
                else
                    textBoxTransY.Text = LastValidTransY;
                textBoxTransY.SelectAll();
                textBoxTransY.TextChanged += new EventHandler(textBoxTransY_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidTransY = textBoxTransY.Text;
            }
        }

        private void textBoxTransY_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaTransY = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxTransY_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaTransY = false;
        }

        private void textBoxTransY_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaTransY)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels/1000.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxTransY.Text) + deltaX;
                textBoxTransY.Text = tmp.ToString();
            }
        }

        // ---------

        private void textBoxTransZ_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxTransZ.Text);
            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxTransZ.TextChanged -= new EventHandler(textBoxTransZ_TextChanged);
                if (textBoxTransZ.Text == "-")
                    textBoxTransZ.Text = "-0.0"; // Opravme...
                else
                    textBoxTransZ.Text = LastValidTransZ;
                textBoxTransZ.SelectAll();
                textBoxTransZ.TextChanged += new EventHandler(textBoxTransZ_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidTransZ = textBoxTransZ.Text;
            }
        }

        private void textBoxTransZ_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaTransZ = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxTransZ_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaTransZ = false;
        }

        private void textBoxTransZ_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaTransZ)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels/1000.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxTransZ.Text) + deltaX;
                textBoxTransZ.Text = tmp.ToString();
            }
        }



        // Os X Od do

        private void textBoxXFrom_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaXFrom = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxXFrom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaXFrom = false;
        }

        private void textBoxXFrom_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaXFrom)
            {
                // Range boxes move 1/100 per pixel, ten times the transform step. Example: from
                // '0.0' with XTo '7.0', a point 50 px right of the press adds 0.5 on each move
                // event. A value that would reach XTo or go past it is dropped, so dragging keeps
                // the start strictly below the end.
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels/100.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxXFrom.Text) + deltaX;
                if (tmp < double.Parse(textBoxXTo.Text))
                    textBoxXFrom.Text = tmp.ToString();
            }
        }

        // -------

        private void textBoxXTo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaXTo = true;
            // e.Delta is the wheel count and is only written to debug output; it plays no part in
            // the drag.
            Debug.WriteLine(e.Delta);
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxXTo_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaXTo = false;
        }

        private void textBoxXTo_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaXTo)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels/100.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxXTo.Text) + deltaX;
                // Mirror of the start drag: a step is kept only while the end stays strictly above
                // XFrom.
                if (tmp > double.Parse(textBoxXFrom.Text))
                    textBoxXTo.Text = tmp.ToString();
            }
        }

        // ---------

        private void textBoxXKrok_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaXKrok = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxXKrok_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaXKrok = false;
        }

        private void textBoxXKrok_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaXKrok)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels/1000.0; // prepocitaj nejako pixly na parameter
                // Math.Abs reflects a step dragged below zero. Example: 0.1 with an offset of
                // -0.15 becomes 0.05, not -0.05. Exactly 0.0 is refused.
                double tmp = Math.Abs(double.Parse(textBoxXKrok.Text) + deltaX);
                if (tmp > 0.0)
                    textBoxXKrok.Text = tmp.ToString();
            }
        }

        // Kontroly Od do pre Os X

        private void textBoxXFrom_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxXFrom.Text);
                // A start above XTo is refused and a start equal to XTo is accepted. A parse
                // failure on XTo also counts as a refusal.
                if (tmp > double.Parse(textBoxXTo.Text))
                    bExceptionRised = true;

            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxXFrom.TextChanged -= new EventHandler(textBoxXFrom_TextChanged);
                textBoxXFrom.Text = LastValidTextXFrom;
                textBoxXFrom.SelectAll();
                textBoxXFrom.TextChanged += new EventHandler(textBoxXFrom_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidTextXFrom = textBoxXFrom.Text;
            }
        }

        private void textBoxXTo_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxXTo.Text);
                // An end below XFrom is refused and one equal to it is accepted. Each bound is
                // checked only when its own box changes, against the other box's current text.
                if (tmp < double.Parse(textBoxXFrom.Text))
                    bExceptionRised = true;

            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxXTo.TextChanged -= new EventHandler(textBoxXTo_TextChanged);
                textBoxXTo.Text = LastValidTextXTo;
                textBoxXTo.SelectAll();
                textBoxXTo.TextChanged += new EventHandler(textBoxXTo_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidTextXTo = textBoxXTo.Text;
            }
        }

        private void textBoxXKrok_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxXKrok.Text);
                // A zero or negative step first resets the stored last-valid text to '0.1', so it
                // is '0.1' that gets restored. Example: replacing '0.5' with '0' shows '0.1'. The
                // intermediate '0' or '0.0' on the way to typing '0.05' is caught the same way.
                if (tmp <= 0.0)
                {
                    bExceptionRised = true;
                    LastValidTextXKrok = "0.1";
                }
            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxXKrok.TextChanged -= new EventHandler(textBoxXKrok_TextChanged);
                textBoxXKrok.Text = LastValidTextXKrok;
                textBoxXKrok.SelectAll();
                textBoxXKrok.TextChanged += new EventHandler(textBoxXKrok_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidTextXKrok = textBoxXKrok.Text;
            }
        }


        // -----------------------

        // ----
        // Os Y Od do

        private void textBoxYFrom_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaYFrom = true;
            Debug.WriteLine(e.Delta);
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxYFrom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaYFrom = false;
        }

        private void textBoxYFrom_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaYFrom)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                // The Y start drag follows the X start drag: 1/100 per pixel, kept only while the
                // start stays below YTo.
                double deltaX = deltaXPixels/100.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxYFrom.Text) + deltaX;
                if (tmp < double.Parse(textBoxYTo.Text))
                    textBoxYFrom.Text = tmp.ToString();
            }
        }

        // -------

        private void textBoxYTo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaYTo = true;
            Debug.WriteLine(e.Delta);
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxYTo_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaYTo = false;
        }

        private void textBoxYTo_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaYTo)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels/100.0; // prepocitaj nejako pixly na parameter
                double tmp = double.Parse(textBoxYTo.Text) + deltaX;
                // The Y end drag keeps a step only while the end stays strictly above YFrom.
                if (tmp > double.Parse(textBoxYFrom.Text))
                    textBoxYTo.Text = tmp.ToString();
            }
        }

        // ---------

        private void textBoxYKrok_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaYKrok = true;
            CursorOldX = Cursor.Position.X;
            CursorOldY = Cursor.Position.Y;
        }

        private void textBoxYKrok_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StlacenieMysiLeftNaYKrok = false;
        }

        private void textBoxYKrok_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (StlacenieMysiLeftNaYKrok)
            {
                int deltaXPixels = Cursor.Position.X - CursorOldX;
                double deltaX = deltaXPixels/1000.0; // prepocitaj nejako pixly na parameter
                // The Y step drag reflects negatives with Math.Abs and refuses exactly zero, as
                // the X step drag does.
                double tmp = Math.Abs(double.Parse(textBoxYKrok.Text) + deltaX);
                if (tmp > 0.0)
                    textBoxYKrok.Text = tmp.ToString();
            }
        }

        // Kontroly Od do pre Os Y

        private void textBoxYFrom_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxYFrom.Text);
                // The Y start may equal YTo but not exceed it, and a YTo that fails to parse
                // refuses the edit.
                if (tmp > double.Parse(textBoxYTo.Text))
                    bExceptionRised = true;

            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxYFrom.TextChanged -= new EventHandler(textBoxYFrom_TextChanged);
                textBoxYFrom.Text = LastValidTextYFrom;
                textBoxYFrom.SelectAll();
                textBoxYFrom.TextChanged += new EventHandler(textBoxYFrom_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidTextYFrom = textBoxYFrom.Text;
            }
        }

        private void textBoxYTo_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxYTo.Text);
                // The Y end may equal YFrom but not fall below it.
                if (tmp < double.Parse(textBoxYFrom.Text))
                    bExceptionRised = true;

            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxYTo.TextChanged -= new EventHandler(textBoxYTo_TextChanged);
                textBoxYTo.Text = LastValidTextYTo;
                textBoxYTo.SelectAll();
                textBoxYTo.TextChanged += new EventHandler(textBoxYTo_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidTextYTo = textBoxYTo.Text;
            }
        }

        private void textBoxYKrok_TextChanged(object sender, System.EventArgs e)
        {
            double tmp;
            bool bExceptionRised = false;

            try
            {
                tmp = double.Parse(textBoxYKrok.Text);
                // A non-positive Y step is replaced by '0.1', as in the X step validator.
                if (tmp <= 0.0)
                {
                    bExceptionRised = true;
                    LastValidTextYKrok = "0.1";
                }
            }
            catch
            {
                bExceptionRised = true;
            }

            if (bExceptionRised == true)
            {
                // Chybny vstup
                textBoxYKrok.TextChanged -= new EventHandler(textBoxYKrok_TextChanged);
                textBoxYKrok.Text = LastValidTextYKrok;
                textBoxYKrok.SelectAll();
                textBoxYKrok.TextChanged += new EventHandler(textBoxYKrok_TextChanged);
            }
            else
            {
                // Vstup je OK, tak zapametajme si ho pre pripad chyby....
                LastValidTextYKrok = textBoxYKrok.Text;
            }
        }

        // SHAPES: ------------------------------

        private void buttonColor_Click(object sender, System.EventArgs e)
        {
            // The button takes the dialog's Color whether the dialog was confirmed or cancelled.
            // After a cancel that is the last confirmed colour, or black if none was chosen yet.
            colorDialog1.ShowDialog();
            buttonColor.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Copies the check state into the model's bFirstObjectClick, so ticking enables vertex
        /// insertion and unticking disables it.
        /// </summary>
        private void checkBoxDraw25D_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxDraw25D.Checked)
            {
                // Enable inserting vertices
                OGL_Model.bFirstObjectClick = true;
            }
            else
            {
                // Disable inserting vertices
                OGL_Model.bFirstObjectClick = false;
            }
        }

        /// <summary>
        /// Reads a graph from two files: the chosen XML goes into the vertex DataSet, and the same
        /// name plus '.edg' goes into a new edge DataSet. It then rebuilds the edge grid's column
        /// styles from the columns the edge table holds. This is the reading side of
        /// buttonSaveGraph_Click.
        /// </summary>
        private void buttonOpenGraph_Click(object sender, System.EventArgs e)
        {
            // The dialog starts in the Grafy folder under the application path set during Load.
            openFileDialog1.InitialDirectory = ThisApplicationPath + @"\Grafy";
            openFileDialog1.Filter = "Xml files (*.xml)|*.xml";
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Takes the same form-wide lock as dataViewObjekty_ListChanged, so the rebuild and
                // a vertex delete cannot interleave across threads.
                lock (this)
                {
                    // priprav si meno pre druhý súbor zo vstupného názvu 1.súboru                   
                    string sFE3 = openFileDialog1.FileName + ".edg";

                    // Under Mono a bound DataGrid whose empty list gets its first row takes no more
                    // clicks, so both grids are unbound while the graph is read.
                    dataGridObjekty.DataSource = null;
                    dataGridDefEdges.DataSource = null;
                    dataSetObjekty1.Clear();
                    dataSetEdges.Clear();

                    // The old edge columns and their styles are emptied before the DataSet is
                    // replaced, so no style from the previous graph stays in the grid's table
                    // style.
                    dataSetEdges.Tables[0].Columns.Clear();
                    dataGridDefEdges.TableStyles[0].GridColumnStyles.Clear();

                    // A fresh DataSet lets ReadSchema take the saved columns as they are. From
                    // here on, dataTable1 no longer belongs to dataSetEdges.
                    dataSetEdges = new System.Data.DataSet();
                    // Edges are read before vertices. If the '.edg' file is missing or unreadable,
                    // the exception leaves the handler with both grids unbound and the DataSets
                    // empty.
                    dataSetEdges.ReadXml(sFE3, System.Data.XmlReadMode.ReadSchema);                    
                    dataSetObjekty1.ReadXml(openFileDialog1.FileName, System.Data.XmlReadMode.ReadSchema);

                    

                    // Adds one style per loaded column in table order, so the style list mirrors
                    // the column list that dataViewObjekty_ListChanged later trims by position.
                    foreach (System.Data.DataColumn dc in dataSetEdges.Tables[0].Columns)
                    {
                        if (dc.ColumnName != "Vrcholy")
                        {
                            // 1.Vytvor datový Grid Booleansky stĺpec
                            System.Windows.Forms.DataGridBoolColumn dgb1 = new System.Windows.Forms.DataGridBoolColumn();

                            // Each vertex column becomes an editable tick box 35 pixels wide with
                            // no null state on offer.
                            dgb1.AllowNull = false;
                            dgb1.HeaderText = dc.ColumnName;
                            dgb1.MappingName = dc.ColumnName;
                            dgb1.Width = 35;
                            dgb1.ReadOnly = false;

                            // 2.Pridaj 
                            dataGridDefEdges.TableStyles[0].GridColumnStyles.Add(dgb1);
                            // Under Mono a new tick-box column draws row 0 as if it were
                            // editing it, unticked, until an edit of it ends; this ends one.
                            dataGridDefEdges.EndEdit(dgb1, 0, true);
                        }
                        else
                        {
                            // 1.Vytvor Datový Grid TextBoxový stĺpec
                            System.Windows.Forms.DataGridTextBoxColumn dgtb1 = new System.Windows.Forms.DataGridTextBoxColumn();

                            // The name column gets the same read-only, 45-pixel text style that
                            // the designer gave it.
                            dgtb1.Format = "";
                            dgtb1.FormatInfo = null;
                            dgtb1.HeaderText = "Vrcholy";
                            dgtb1.MappingName = "Vrcholy";
                            dgtb1.NullText = "";
                            dgtb1.ReadOnly = true;
                            dgtb1.Width = 45;

                            // 2.Pridaj 
                            dataGridDefEdges.TableStyles[0].GridColumnStyles.Add(dgtb1);
                        }
                    }

                    // Vytvorme nové prepojenie medzi Gridom a databázou
                    dataGridDefEdges.TableStyles[0].MappingName = "TableEdges";
                    // The styles apply only if the loaded table is named 'TableEdges', since a
                    // DataGrid table style is matched to a table by its MappingName. The view must
                    // be repointed because its old table belonged to the replaced DataSet.
                    dataViewEdges.Table = dataSetEdges.Tables[0];
                    // Both grids are rebound only after the data and all styles are in place.
                    dataGridObjekty.DataSource = dataViewObjekty;
                    dataGridDefEdges.DataSource = dataViewEdges;
                }
            }          
        }

        /// <summary>
        /// Writes the vertex DataSet to the chosen file and the edge DataSet to the same name plus
        /// '.edg', both with schema. This is the pair that buttonOpenGraph_Click reads back with
        /// ReadSchema.
        /// </summary>
        private void buttonSaveGraph_Click(object sender, System.EventArgs e)
        {
            
            saveFileDialog1.DefaultExt = "xml";
            saveFileDialog1.FileName = "GrafVrcholy000.xml";
            saveFileDialog1.Filter = "Xml files (*.xml)|*.xml";
            saveFileDialog1.InitialDirectory = ThisApplicationPath + @"\Grafy";
        
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
            dataSetObjekty1.WriteXml(saveFileDialog1.FileName, System.Data.XmlWriteMode.WriteSchema);
            dataSetEdges.WriteXml(saveFileDialog1.FileName + ".edg", System.Data.XmlWriteMode.WriteSchema);
            }
        }

        /// <summary>
        /// Keeps the adjacency matrix square when a vertex row is deleted. The edge row at the same
        /// index, counted after the vertices from Objekty.xml, is removed, along with column index+1
        /// and its grid style (column 0 is "Vrcholy"). A vertex from Objekty.xml has none to remove.
        /// This relies on the vertex view order matching the edge row order. A sort or filter on
        /// dataViewObjekty would remove the wrong vertex. DataTable.Clear raises Reset rather than
        /// ItemDeleted, so clearing in buttonOpenGraph_Click does not come through here.
        /// </summary>
        private void dataViewObjekty_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Ak sme zmazali riadok v zozname Objektov (ak existuje Grid s matichou susednosti)          
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted)
            {
                // zja ktorý index sme zmazali...
                // Vertices read from Objekty.xml at the start stand first and have no edge row.
                int index = e.NewIndex - (dataViewObjekty.Count + 1 - dataSetEdges.Tables[0].Rows.Count);

                // Example: there are five vertices, the first three from Objekty.xml, so two edge
                // rows. Deleting view item 4 leaves Count at 4, giving 4 - (4 + 1 - 2) = 1, so
                // edge row 1 and column 2 go. Deleting item 1 gives -2, so nothing is removed.
                if (index >= 0)
                lock (this)
                {
                    // Under Mono the edge grid paints with its old column count after a column
                    // goes from its bound table, so it is unbound while the vertex is removed.
                    dataGridDefEdges.DataSource = null;
                    // Zmaž matici susednosti v dataSetEdges
                    dataSetEdges.Tables[0].Rows[index].Delete();
                    // RemoveAt shifts the later columns left, so the row that slides up to index i
                    // keeps its column at i+1.
                    dataSetEdges.Tables[0].Columns.RemoveAt(index+1);
                    // Removing the style at the same position keeps the grid's style list in the
                    // same order as the table's columns.
                    dataGridDefEdges.TableStyles[0].GridColumnStyles.RemoveAt(index+1);
                    dataGridDefEdges.DataSource = dataViewEdges;
                }
            }
        }

    /// <summary>
    /// Lets the user pick the simulator executable, starting in the application folder. The chosen
    /// path only replaces the text box content and is used by the next run.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        openFileDialog1.InitialDirectory = ThisApplicationPath;
        openFileDialog1.Filter = "Exe files (*.ese)|*.exe";
        openFileDialog1.FileName = "";

        if (openFileDialog1.ShowDialog() == DialogResult.OK)
        {
            this.textBoxSimulatorPath.Text = openFileDialog1.FileName;
        }
    }
    /// <summary>
    /// Writes the three model text boxes to ModelG.txt in the application folder, in the order
    /// vertices, edges, plan, each pair separated by a blank line. It then starts the executable
    /// named in textBoxSimulatorPath with that file's quoted path as its only argument.
    /// </summary>
    private void buttonSimulationRun_Click(object sender, EventArgs e)
    {
        String FileName = ThisApplicationPath + "\\ModelG.txt";

        // CreateText overwrites any existing ModelG.txt. The writer is closed before the process
        // starts, so the simulator finds the whole text on disk.
        StreamWriter sw = File.CreateText(FileName);
        sw.Write(this.textBoxModelVrcholy.Text);
        sw.Write("\r\n\r\n");
        sw.Write(this.textBoxModelHrany.Text);
        sw.Write("\r\n\r\n");
        sw.Write(this.textBoxModelPlan.Text);
        sw.Flush();
        sw.Close();
        sw = null;

        // The quotes keep a path with spaces as a single argument. The Process object is kept so
        // that buttonSimulationEnd_Click can stop it.
        procSimulacia = new Process();
        procSimulacia.StartInfo = new ProcessStartInfo(
            textBoxSimulatorPath.Text,
            "\"" + FileName + "\"");
        procSimulacia.Start();    
    }

    /// <summary>
    /// Kills the last started simulator if it is still running. Before any run, or after the
    /// process has exited, the click does nothing.
    /// </summary>
    private void buttonSimulationEnd_Click(object sender, EventArgs e)
    {
        if (procSimulacia != null)
        {
            if (!procSimulacia.HasExited)
            {
                procSimulacia.Kill();
            }
        }
    }

    /// <summary>
    /// Rebuilds the vertex and edge text from the two DataSets in the simulator's format: a count
    /// line, then one line per item. It first mirrors the adjacency matrix in place, which makes
    /// the table shown in the edge grid symmetric, and then reads only the lower triangle, so each
    /// undirected edge is written once.
    /// </summary>
    private void buttonLoadGraph_Click(object sender, EventArgs e)
    {

        // Načitaj Model Z tabuliek

        // Vrscholy
        textBoxModelVrcholy.Clear();
        // The first line is the vertex count, which includes vertices from Objekty.xml that have
        // no edge row.
        textBoxModelVrcholy.AppendText(dataSetObjekty1.Tables[0].Rows.Count.ToString() + "\r\n");
        string[] coord;
        double vrX, vrY;
        string vrZ = "";

        foreach (DataRow row1 in this.dataSetObjekty1.Tables[0].Rows )
        {
           // "1;0;0" ... najprv rozdel na 3 časti
            coord = row1["Z"].ToString().Split(';');

            // prepočet súradníc 
            vrX = Math.Round(double.Parse(coord[0]) * 100.0, 0); // orientácia súradnice x je v obidvoch prostrediach standardná
            // Example: Z '1.5;2;0' gives x 150 and y 800 - 200 = 600. Both coordinates are scaled
            // by 100 and rounded to whole numbers, and the third part is not written.
            vrY = 800 - Math.Round(double.Parse(coord[1])*100.0, 0); // orientácia súradnice y je opačná, preto mal ofset 800 
            vrZ = vrX.ToString() + " " + vrY.ToString();

            textBoxModelVrcholy.AppendText(row1["Id"].ToString()+ " "+ vrZ + "\r\n");
        }

        // Mirrors the matrix: a tick at row r2, column r3 also sets row r3-1, column r2+1.
        // Example: vertex 0 ticking vertex 2 (row 0, column 3) also ticks row 2, column 1. Ticks
        // are only added, never cleared, and each cell must hold a bool or the cast throws.
        for (int r2 = 0; r2 < dataSetEdges.Tables[0].Rows.Count; r2++)   
        {
            DataRow row1 = dataSetEdges.Tables[0].Rows[r2];
            for (int r3 = 1; r3 < dataSetEdges.Tables[0].Columns.Count; r3++)                
            {
               if ((bool)row1[r3])
                  {
                   dataSetEdges.Tables[0].Rows[r3-1][r2+1] = true;
                  }
            }
        }

      // hrany:
        int ip = 0;
        textBoxModelHrany.Clear();
        // Row 0 is skipped because it has no cells left of the diagonal. For row r20, only columns
        // 1 to r20 are read, which stand for vertices 0 to r20-1.
        for (int r20 = 1; r20 < dataSetEdges.Tables[0].Rows.Count; r20++)
        {
            DataRow row1 = dataSetEdges.Tables[0].Rows[r20];
            
            for (int r3 = 1; r3 <= r20; r3++)
            {
                int r30 = r3 - 1;
                if ((bool)row1[r3])
                {
                    // Every 'V' is removed from a vertex name to get the Id used in the vertex
                    // table; for example, 'V3' becomes '3'. An Id with no matching vertex row
                    // makes Select return an empty array, and the [0] index throws.
                    string ss = row1["Vrcholy"].ToString().Replace("V", "");
                    string se = dataSetEdges.Tables[0].Columns[r3].ColumnName.Replace("V", "");

                    // potrebujem zistit súradnice vrcholov z tabulky objekty
                    string ooVrZaciatok = dataSetObjekty1.Tables[0].Select("Id=" + ss)[0]["Z"].ToString();
                    string ooVrKoniec = dataSetObjekty1.Tables[0].Select("Id=" + se)[0]["Z"].ToString();

                    // An edge line holds a running number from 0, the length weight, the start Id,
                    // the start side, the end Id and the end side. The side for each end comes
                    // from CountWeightMin4, called with the two vertices swapped for the second
                    // end.
                    textBoxModelHrany.AppendText(ip.ToString() + " " +
                        CountWeight(ooVrZaciatok, ooVrKoniec) + " " + ss + " " +
                        CountWeightMin4(ooVrZaciatok, ooVrKoniec) + " " + se + " " +
                        CountWeightMin4(ooVrKoniec, ooVrZaciatok) + "\r\n");
                    ip++;
                }
            }
        }
        // The edge count is known only after the loop, so it is put in front of the collected
        // lines.
        textBoxModelHrany.Text = ip.ToString() + "\r\n" + textBoxModelHrany.Text;
    }

    /// <summary>
    /// Returns 100 times the Euclidean distance between two 'x;y;z' strings, truncated to an int.
    /// Example: '0;0;0' and '3;4;0' give 100 * 5 = 500. A string with fewer than three parts throws
    /// on indexing.
    /// </summary>
    public int CountWeight(string VZ, string VK)
    {
        string[] c = VZ.Split(';');
        string[] p = VK.Split(';');

        // teda x' = x.Double; y' = y.Double; z' = z.Double;
        double dbx2 = double.Parse(c[0]);
        double dby2 = double.Parse(c[1]);
        double dbz2 = double.Parse(c[2]);

        // teda x" = x.Double; y" = y.Double; z" = z.Double;
        double dbx3 = double.Parse(p[0]);
        double dby3 = double.Parse(p[1]);
        double dbz3 = double.Parse(p[2]);

        // zistim euklidovsku vzdialenost v rovine trojrozmernej priestoru
        double dd1 = 100 * Math.Sqrt((dbx2 - dbx3) * (dbx2 - dbx3) + (dby2 - dby3) * (dby2 - dby3) + (dbz2 - dbz3) * (dbz2 - dbz3));

        // a teraz vratim inttovsky vsledok
        return (int)dd1;
    }

    /// <summary>
    /// Same distance as CountWeight, but the first point is shifted by the offset in VP before
    /// measuring. Example: VZ '0;0;0', VK '3;0;0' and VP '2;0;0' measure from (2,0,0), giving 100.
    /// </summary>
    public int CountWeightMin(string VZ, string VK, string VP)
    {
        string[] c = VZ.Split(';');
        string[] p = VK.Split(';');
        string[] m = VP.Split(';');

        // teda x' = x.Double; y' = y.Double; z' = z.Double;
        double dbx2 = double.Parse(c[0]);
        double dby2 = double.Parse(c[1]);
        double dbz2 = double.Parse(c[2]);

        // teda x" = x.Double; y" = y.Double; z" = z.Double;
        double dbx3 = double.Parse(p[0]);
        double dby3 = double.Parse(p[1]);
        double dbz3 = double.Parse(p[2]);

        double dbx4 = double.Parse(m[0]);
        double dby4 = double.Parse(m[1]);
        double dbz4 = double.Parse(m[2]);

        dbx2 = dbx2 + dbx4;
        dby2 = dby2 + dby4;
        dbz2 = dbz2 + dbz4;

        // zistim euklidovsku vzdialenost v rovine trojrozmernej priestoru
        double dd1 = 100 * Math.Sqrt((dbx2 - dbx3) * (dbx2 - dbx3) + (dby2 - dby3) * (dby2 - dby3) + (dbz2 - dbz3) * (dbz2 - dbz3));

        // a teraz vratim inttovsky vsledok
        return (int)dd1;
    }

    /// <summary>
    /// Tries four offsets of length 2 on the first point, numbered 1 to 4 for +y, +x, -y and -x. It
    /// returns the number, not the weight, of the offset that lands closest to the second point.
    /// Example: from (0,0,0) to (3,0,0) the weights are 360, 100, 360 and 500, so it returns 2;
    /// with the points swapped, offset 4 wins.
    /// </summary>
    public int CountWeightMin4(string VZ, string VK)
    {
        System.Data.DataTable dtDT = new System.Data.DataTable();
        dtDT.Columns.Add(new DataColumn("S", typeof(int)));
        dtDT.Columns.Add(new DataColumn("V", typeof(int)));

        DataRow Pridaj = dtDT.NewRow();
        Pridaj["S"] = 1;
        Pridaj["V"] = CountWeightMin(VZ, VK, "0;2;0");
        dtDT.Rows.Add(Pridaj);

        Pridaj = dtDT.NewRow();
        Pridaj["S"] = 2;
        Pridaj["V"] = CountWeightMin(VZ, VK, "2;0;0");
        dtDT.Rows.Add(Pridaj);
        Pridaj = dtDT.NewRow();
        Pridaj["S"] = 3;
        Pridaj["V"] = CountWeightMin(VZ, VK, "0;-2;0");
        dtDT.Rows.Add(Pridaj);

        Pridaj = dtDT.NewRow();
        Pridaj["S"] = 4;
        Pridaj["V"] = CountWeightMin(VZ, VK, "-2;0;0");
        dtDT.Rows.Add(Pridaj);

        // Select with an empty filter and 'V ASC' returns all four rows sorted by weight, and
        // column 0 of the first row is its S number.
        return int.Parse(dtDT.Select("", "V ASC")[0][0].ToString());
    }
}
}
