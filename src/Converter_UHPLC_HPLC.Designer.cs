namespace UHPLCConverter
{
    partial class ConverterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblHPLC = new System.Windows.Forms.Label();
            this.lblUHPLC = new System.Windows.Forms.Label();
            this.lblColLen = new System.Windows.Forms.Label();
            this.tbHPLCColLen = new System.Windows.Forms.TextBox();
            this.tbUHPLCColLen = new System.Windows.Forms.TextBox();
            this.lblColID = new System.Windows.Forms.Label();
            this.tbHPLCColID = new System.Windows.Forms.TextBox();
            this.tbUHPLCColID = new System.Windows.Forms.TextBox();
            this.lblPartSize = new System.Windows.Forms.Label();
            this.tbHPLCPartSize = new System.Windows.Forms.TextBox();
            this.tbUHPLCPartSize = new System.Windows.Forms.TextBox();
            this.lblFlowRate = new System.Windows.Forms.Label();
            this.tbHPLCFlowRate = new System.Windows.Forms.TextBox();
            this.tbUHPLCFlowRate = new System.Windows.Forms.TextBox();
            this.lblPressure = new System.Windows.Forms.Label();
            this.tbHPLCPressure = new System.Windows.Forms.TextBox();
            this.cbHPLCPressureUnit = new System.Windows.Forms.ComboBox();
            this.tbUHPLCPressure = new UHPLCConverter.ConstantColorTextBox();
            this.cbPressureUnits = new System.Windows.Forms.ComboBox();
            this.lblInjVolume = new System.Windows.Forms.Label();
            this.tbHPLCInjVolume = new System.Windows.Forms.TextBox();
            this.tbUHPLCInjVolume = new UHPLCConverter.ConstantColorTextBox();
            this.lblRunTime = new System.Windows.Forms.Label();
            this.tbHPLCRunTime = new System.Windows.Forms.TextBox();
            this.tbUHPLCRunTime = new UHPLCConverter.ConstantColorTextBox();
            this.lblDwellVolume = new System.Windows.Forms.Label();
            this.tbHPLCDwellVolume = new UHPLCConverter.ConstantColorTextBox();
            this.tbUHPLCDwellVolume = new UHPLCConverter.ConstantColorTextBox();
            this.lblEquilibrationTime = new System.Windows.Forms.Label();
            this.tbHPLCEquilibrationTime = new UHPLCConverter.ConstantColorTextBox();
            this.tbUHPLCEquilibrationTime = new UHPLCConverter.ConstantColorTextBox();
            this.lblSamples = new System.Windows.Forms.Label();
            this.tbHPLCSamples = new System.Windows.Forms.TextBox();
            this.tbUHPLCSamples = new UHPLCConverter.ConstantColorTextBox();
            this.lblSaving = new System.Windows.Forms.Label();
            this.lblEluentUsage = new System.Windows.Forms.Label();
            this.tbHPLCEluentUsage = new UHPLCConverter.ConstantColorTextBox();
            this.tbUHPLCEluentUsage = new UHPLCConverter.ConstantColorTextBox();
            this.tbEluentSaving = new UHPLCConverter.ConstantColorTextBox();
            this.lblTimeUsage = new System.Windows.Forms.Label();
            this.tbHPLCTimeUsage = new UHPLCConverter.ConstantColorTextBox();
            this.tbUHPLCTimeUsage = new UHPLCConverter.ConstantColorTextBox();
            this.tbTimeSaving = new UHPLCConverter.ConstantColorTextBox();
            this.lblSampleUsage = new System.Windows.Forms.Label();
            this.tbHPLCSampleUsage = new UHPLCConverter.ConstantColorTextBox();
            this.tbUHPLCSampleUsage = new UHPLCConverter.ConstantColorTextBox();
            this.tbSampleSaving = new UHPLCConverter.ConstantColorTextBox();
            this.lblGradient = new System.Windows.Forms.Label();
            this.dgvGradient = new System.Windows.Forms.DataGridView();
            this.btnAddGradientLine = new System.Windows.Forms.Button();
            this.btnRemoveGradientLine = new System.Windows.Forms.Button();
            this.lblPeaks = new System.Windows.Forms.Label();
            this.dgvPeaks = new System.Windows.Forms.DataGridView();
            this.btnAddPeak = new System.Windows.Forms.Button();
            this.btnRemovePeak = new System.Windows.Forms.Button();
            this.plotChrom = new NPlot.Windows.PlotSurface2D();
            this.btnHelpColLen = new System.Windows.Forms.Button();
            this.btnHelpFlowRate = new System.Windows.Forms.Button();
            this.btnHelpPressure = new System.Windows.Forms.Button();
            this.btnHelpInjVol = new System.Windows.Forms.Button();
            this.btnHelpChrom = new System.Windows.Forms.Button();
            this.btnHelpMain = new System.Windows.Forms.Button();
            this.btnSaveReport = new System.Windows.Forms.Button();
            this.colGradientHPLCTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGradientGradientA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGradientGradientB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGradientUHPLCTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeaksRetention = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeaksWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeaksHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeaksNewRetention = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeaksNewWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeaksNewHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGradient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeaks)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHPLC
            // 
            this.lblHPLC.AutoSize = true;
            this.lblHPLC.Location = new System.Drawing.Point(160, 15);
            this.lblHPLC.Name = "lblHPLC";
            this.lblHPLC.Text = "HPLC";
            // 
            // lblUHPLC
            // 
            this.lblUHPLC.AutoSize = true;
            this.lblUHPLC.Location = new System.Drawing.Point(295, 15);
            this.lblUHPLC.Name = "lblUHPLC";
            this.lblUHPLC.Text = "UHPLC";
            // 
            // lblColLen
            // 
            this.lblColLen.AutoSize = true;
            this.lblColLen.Location = new System.Drawing.Point(12, 39);
            this.lblColLen.Name = "lblColLen";
            this.lblColLen.Text = "Column length [mm]";
            // 
            // tbHPLCColLen
            // 
            this.tbHPLCColLen.Location = new System.Drawing.Point(160, 36);
            this.tbHPLCColLen.Name = "tbHPLCColLen";
            this.tbHPLCColLen.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCColLen.TabIndex = 1;
            this.tbHPLCColLen.Validated += new System.EventHandler(this.Field_Validated);
            this.tbHPLCColLen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // tbUHPLCColLen
            // 
            this.tbUHPLCColLen.Location = new System.Drawing.Point(295, 36);
            this.tbUHPLCColLen.Name = "tbUHPLCColLen";
            this.tbUHPLCColLen.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCColLen.TabIndex = 2;
            this.tbUHPLCColLen.Validated += new System.EventHandler(this.Field_Validated);
            this.tbUHPLCColLen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // lblColID
            // 
            this.lblColID.AutoSize = true;
            this.lblColID.Location = new System.Drawing.Point(12, 66);
            this.lblColID.Name = "lblColID";
            this.lblColID.Text = "Column ID [mm]";
            // 
            // tbHPLCColID
            // 
            this.tbHPLCColID.Location = new System.Drawing.Point(160, 63);
            this.tbHPLCColID.Name = "tbHPLCColID";
            this.tbHPLCColID.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCColID.TabIndex = 3;
            this.tbHPLCColID.Validated += new System.EventHandler(this.Field_Validated);
            this.tbHPLCColID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // tbUHPLCColID
            // 
            this.tbUHPLCColID.Location = new System.Drawing.Point(295, 63);
            this.tbUHPLCColID.Name = "tbUHPLCColID";
            this.tbUHPLCColID.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCColID.TabIndex = 4;
            this.tbUHPLCColID.Validated += new System.EventHandler(this.Field_Validated);
            this.tbUHPLCColID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // lblPartSize
            // 
            this.lblPartSize.AutoSize = true;
            this.lblPartSize.Location = new System.Drawing.Point(12, 93);
            this.lblPartSize.Name = "lblPartSize";
            this.lblPartSize.Text = "Particle size [µm]";
            // 
            // tbHPLCPartSize
            // 
            this.tbHPLCPartSize.Location = new System.Drawing.Point(160, 90);
            this.tbHPLCPartSize.Name = "tbHPLCPartSize";
            this.tbHPLCPartSize.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCPartSize.TabIndex = 5;
            this.tbHPLCPartSize.Validated += new System.EventHandler(this.Field_Validated);
            this.tbHPLCPartSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // tbUHPLCPartSize
            // 
            this.tbUHPLCPartSize.Location = new System.Drawing.Point(295, 90);
            this.tbUHPLCPartSize.Name = "tbUHPLCPartSize";
            this.tbUHPLCPartSize.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCPartSize.TabIndex = 6;
            this.tbUHPLCPartSize.Validated += new System.EventHandler(this.Field_Validated);
            this.tbUHPLCPartSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // lblFlowRate
            // 
            this.lblFlowRate.AutoSize = true;
            this.lblFlowRate.Location = new System.Drawing.Point(12, 120);
            this.lblFlowRate.Name = "lblFlowRate";
            this.lblFlowRate.Text = "Flow rate [mL/min]";
            // 
            // tbHPLCFlowRate
            // 
            this.tbHPLCFlowRate.Location = new System.Drawing.Point(160, 117);
            this.tbHPLCFlowRate.Name = "tbHPLCFlowRate";
            this.tbHPLCFlowRate.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCFlowRate.TabIndex = 7;
            this.tbHPLCFlowRate.Validated += new System.EventHandler(this.Field_Validated);
            this.tbHPLCFlowRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // tbUHPLCFlowRate
            // 
            this.tbUHPLCFlowRate.Location = new System.Drawing.Point(295, 117);
            this.tbUHPLCFlowRate.Name = "tbUHPLCFlowRate";
            this.tbUHPLCFlowRate.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCFlowRate.TabIndex = 8;
            this.tbUHPLCFlowRate.Validated += new System.EventHandler(this.Field_Validated);
            this.tbUHPLCFlowRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // lblPressure
            // 
            this.lblPressure.AutoSize = true;
            this.lblPressure.Location = new System.Drawing.Point(12, 147);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Text = "Pressure";
            // 
            // tbHPLCPressure
            // 
            this.tbHPLCPressure.Location = new System.Drawing.Point(160, 144);
            this.tbHPLCPressure.Name = "tbHPLCPressure";
            this.tbHPLCPressure.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCPressure.TabIndex = 9;
            this.tbHPLCPressure.Validated += new System.EventHandler(this.Field_Validated);
            this.tbHPLCPressure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // cbHPLCPressureUnit
            // 
            this.cbHPLCPressureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHPLCPressureUnit.Location = new System.Drawing.Point(238, 144);
            this.cbHPLCPressureUnit.Name = "cbHPLCPressureUnit";
            this.cbHPLCPressureUnit.Size = new System.Drawing.Size(52, 21);
            this.cbHPLCPressureUnit.TabIndex = 10;
            this.cbHPLCPressureUnit.SelectionChangeCommitted += new System.EventHandler(this.PressureUnit_SelectionChangeCommitted);
            // 
            // tbUHPLCPressure
            // 
            this.tbUHPLCPressure.Location = new System.Drawing.Point(295, 144);
            this.tbUHPLCPressure.Name = "tbUHPLCPressure";
            this.tbUHPLCPressure.ReadOnly = true;
            this.tbUHPLCPressure.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCPressure.TabStop = false;
            // 
            // cbPressureUnits
            // 
            this.cbPressureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPressureUnits.Location = new System.Drawing.Point(373, 144);
            this.cbPressureUnits.Name = "cbPressureUnits";
            this.cbPressureUnits.Size = new System.Drawing.Size(52, 21);
            this.cbPressureUnits.TabIndex = 11;
            this.cbPressureUnits.SelectionChangeCommitted += new System.EventHandler(this.PressureUnit_SelectionChangeCommitted);
            // 
            // lblInjVolume
            // 
            this.lblInjVolume.AutoSize = true;
            this.lblInjVolume.Location = new System.Drawing.Point(12, 174);
            this.lblInjVolume.Name = "lblInjVolume";
            this.lblInjVolume.Text = "Injection volume [µL]";
            // 
            // tbHPLCInjVolume
            // 
            this.tbHPLCInjVolume.Location = new System.Drawing.Point(160, 171);
            this.tbHPLCInjVolume.Name = "tbHPLCInjVolume";
            this.tbHPLCInjVolume.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCInjVolume.TabIndex = 12;
            this.tbHPLCInjVolume.Validated += new System.EventHandler(this.Field_Validated);
            this.tbHPLCInjVolume.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // tbUHPLCInjVolume
            // 
            this.tbUHPLCInjVolume.Location = new System.Drawing.Point(295, 171);
            this.tbUHPLCInjVolume.Name = "tbUHPLCInjVolume";
            this.tbUHPLCInjVolume.ReadOnly = true;
            this.tbUHPLCInjVolume.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCInjVolume.TabStop = false;
            // 
            // lblRunTime
            // 
            this.lblRunTime.AutoSize = true;
            this.lblRunTime.Location = new System.Drawing.Point(12, 201);
            this.lblRunTime.Name = "lblRunTime";
            this.lblRunTime.Text = "Run time [min]";
            // 
            // tbHPLCRunTime
            // 
            this.tbHPLCRunTime.Location = new System.Drawing.Point(160, 198);
            this.tbHPLCRunTime.Name = "tbHPLCRunTime";
            this.tbHPLCRunTime.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCRunTime.TabIndex = 13;
            this.tbHPLCRunTime.Validated += new System.EventHandler(this.Field_Validated);
            this.tbHPLCRunTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // tbUHPLCRunTime
            // 
            this.tbUHPLCRunTime.Location = new System.Drawing.Point(295, 198);
            this.tbUHPLCRunTime.Name = "tbUHPLCRunTime";
            this.tbUHPLCRunTime.ReadOnly = true;
            this.tbUHPLCRunTime.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCRunTime.TabStop = false;
            // 
            // lblDwellVolume
            // 
            this.lblDwellVolume.AutoSize = true;
            this.lblDwellVolume.Location = new System.Drawing.Point(12, 228);
            this.lblDwellVolume.Name = "lblDwellVolume";
            this.lblDwellVolume.Text = "Dwell volume [mL]";
            // 
            // tbHPLCDwellVolume
            // 
            this.tbHPLCDwellVolume.Location = new System.Drawing.Point(160, 225);
            this.tbHPLCDwellVolume.Name = "tbHPLCDwellVolume";
            this.tbHPLCDwellVolume.ReadOnly = true;
            this.tbHPLCDwellVolume.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCDwellVolume.TabStop = false;
            // 
            // tbUHPLCDwellVolume
            // 
            this.tbUHPLCDwellVolume.Location = new System.Drawing.Point(295, 225);
            this.tbUHPLCDwellVolume.Name = "tbUHPLCDwellVolume";
            this.tbUHPLCDwellVolume.ReadOnly = true;
            this.tbUHPLCDwellVolume.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCDwellVolume.TabStop = false;
            // 
            // lblEquilibrationTime
            // 
            this.lblEquilibrationTime.AutoSize = true;
            this.lblEquilibrationTime.Location = new System.Drawing.Point(12, 255);
            this.lblEquilibrationTime.Name = "lblEquilibrationTime";
            this.lblEquilibrationTime.Text = "Equilibration time [min]";
            // 
            // tbHPLCEquilibrationTime
            // 
            this.tbHPLCEquilibrationTime.Location = new System.Drawing.Point(160, 252);
            this.tbHPLCEquilibrationTime.Name = "tbHPLCEquilibrationTime";
            this.tbHPLCEquilibrationTime.ReadOnly = true;
            this.tbHPLCEquilibrationTime.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCEquilibrationTime.TabStop = false;
            // 
            // tbUHPLCEquilibrationTime
            // 
            this.tbUHPLCEquilibrationTime.Location = new System.Drawing.Point(295, 252);
            this.tbUHPLCEquilibrationTime.Name = "tbUHPLCEquilibrationTime";
            this.tbUHPLCEquilibrationTime.ReadOnly = true;
            this.tbUHPLCEquilibrationTime.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCEquilibrationTime.TabStop = false;
            // 
            // lblSamples
            // 
            this.lblSamples.AutoSize = true;
            this.lblSamples.Location = new System.Drawing.Point(12, 282);
            this.lblSamples.Name = "lblSamples";
            this.lblSamples.Text = "Number of samples";
            // 
            // tbHPLCSamples
            // 
            this.tbHPLCSamples.Location = new System.Drawing.Point(160, 279);
            this.tbHPLCSamples.Name = "tbHPLCSamples";
            this.tbHPLCSamples.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCSamples.TabIndex = 14;
            this.tbHPLCSamples.Validated += new System.EventHandler(this.Field_Validated);
            this.tbHPLCSamples.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // tbUHPLCSamples
            // 
            this.tbUHPLCSamples.Location = new System.Drawing.Point(295, 279);
            this.tbUHPLCSamples.Name = "tbUHPLCSamples";
            this.tbUHPLCSamples.ReadOnly = true;
            this.tbUHPLCSamples.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCSamples.TabStop = false;
            // 
            // lblSaving
            // 
            this.lblSaving.AutoSize = true;
            this.lblSaving.Location = new System.Drawing.Point(373, 315);
            this.lblSaving.Name = "lblSaving";
            this.lblSaving.Text = "Saving";
            // 
            // lblEluentUsage
            // 
            this.lblEluentUsage.AutoSize = true;
            this.lblEluentUsage.Location = new System.Drawing.Point(12, 336);
            this.lblEluentUsage.Name = "lblEluentUsage";
            this.lblEluentUsage.Text = "Eluent usage";
            // 
            // tbHPLCEluentUsage
            // 
            this.tbHPLCEluentUsage.Location = new System.Drawing.Point(160, 333);
            this.tbHPLCEluentUsage.Name = "tbHPLCEluentUsage";
            this.tbHPLCEluentUsage.ReadOnly = true;
            this.tbHPLCEluentUsage.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCEluentUsage.TabStop = false;
            // 
            // tbUHPLCEluentUsage
            // 
            this.tbUHPLCEluentUsage.Location = new System.Drawing.Point(295, 333);
            this.tbUHPLCEluentUsage.Name = "tbUHPLCEluentUsage";
            this.tbUHPLCEluentUsage.ReadOnly = true;
            this.tbUHPLCEluentUsage.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCEluentUsage.TabStop = false;
            // 
            // tbEluentSaving
            // 
            this.tbEluentSaving.Location = new System.Drawing.Point(373, 333);
            this.tbEluentSaving.Name = "tbEluentSaving";
            this.tbEluentSaving.ReadOnly = true;
            this.tbEluentSaving.Size = new System.Drawing.Size(90, 20);
            this.tbEluentSaving.TabStop = false;
            // 
            // lblTimeUsage
            // 
            this.lblTimeUsage.AutoSize = true;
            this.lblTimeUsage.Location = new System.Drawing.Point(12, 363);
            this.lblTimeUsage.Name = "lblTimeUsage";
            this.lblTimeUsage.Text = "Time usage";
            // 
            // tbHPLCTimeUsage
            // 
            this.tbHPLCTimeUsage.Location = new System.Drawing.Point(160, 360);
            this.tbHPLCTimeUsage.Name = "tbHPLCTimeUsage";
            this.tbHPLCTimeUsage.ReadOnly = true;
            this.tbHPLCTimeUsage.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCTimeUsage.TabStop = false;
            // 
            // tbUHPLCTimeUsage
            // 
            this.tbUHPLCTimeUsage.Location = new System.Drawing.Point(295, 360);
            this.tbUHPLCTimeUsage.Name = "tbUHPLCTimeUsage";
            this.tbUHPLCTimeUsage.ReadOnly = true;
            this.tbUHPLCTimeUsage.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCTimeUsage.TabStop = false;
            // 
            // tbTimeSaving
            // 
            this.tbTimeSaving.Location = new System.Drawing.Point(373, 360);
            this.tbTimeSaving.Name = "tbTimeSaving";
            this.tbTimeSaving.ReadOnly = true;
            this.tbTimeSaving.Size = new System.Drawing.Size(90, 20);
            this.tbTimeSaving.TabStop = false;
            // 
            // lblSampleUsage
            // 
            this.lblSampleUsage.AutoSize = true;
            this.lblSampleUsage.Location = new System.Drawing.Point(12, 390);
            this.lblSampleUsage.Name = "lblSampleUsage";
            this.lblSampleUsage.Text = "Sample usage";
            // 
            // tbHPLCSampleUsage
            // 
            this.tbHPLCSampleUsage.Location = new System.Drawing.Point(160, 387);
            this.tbHPLCSampleUsage.Name = "tbHPLCSampleUsage";
            this.tbHPLCSampleUsage.ReadOnly = true;
            this.tbHPLCSampleUsage.Size = new System.Drawing.Size(75, 20);
            this.tbHPLCSampleUsage.TabStop = false;
            // 
            // tbUHPLCSampleUsage
            // 
            this.tbUHPLCSampleUsage.Location = new System.Drawing.Point(295, 387);
            this.tbUHPLCSampleUsage.Name = "tbUHPLCSampleUsage";
            this.tbUHPLCSampleUsage.ReadOnly = true;
            this.tbUHPLCSampleUsage.Size = new System.Drawing.Size(75, 20);
            this.tbUHPLCSampleUsage.TabStop = false;
            // 
            // tbSampleSaving
            // 
            this.tbSampleSaving.Location = new System.Drawing.Point(373, 387);
            this.tbSampleSaving.Name = "tbSampleSaving";
            this.tbSampleSaving.ReadOnly = true;
            this.tbSampleSaving.Size = new System.Drawing.Size(90, 20);
            this.tbSampleSaving.TabStop = false;
            // 
            // lblGradient
            // 
            this.lblGradient.AutoSize = true;
            this.lblGradient.Location = new System.Drawing.Point(470, 15);
            this.lblGradient.Name = "lblGradient";
            this.lblGradient.Text = "Gradient";
            // 
            // dgvGradient
            // 
            this.dgvGradient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGradientHPLCTime,
            this.colGradientGradientA,
            this.colGradientGradientB,
            this.colGradientUHPLCTime});
            this.dgvGradient.AllowUserToAddRows = false;
            this.dgvGradient.AllowUserToDeleteRows = false;
            this.dgvGradient.Location = new System.Drawing.Point(470, 36);
            this.dgvGradient.Name = "dgvGradient";
            this.dgvGradient.RowHeadersWidth = 25;
            this.dgvGradient.Size = new System.Drawing.Size(420, 150);
            this.dgvGradient.TabIndex = 15;
            this.dgvGradient.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Gradient_CellEndEdit);
            this.dgvGradient.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_DataError);
            // 
            // btnAddGradientLine
            // 
            this.btnAddGradientLine.Location = new System.Drawing.Point(900, 36);
            this.btnAddGradientLine.Name = "btnAddGradientLine";
            this.btnAddGradientLine.Size = new System.Drawing.Size(90, 23);
            this.btnAddGradientLine.TabIndex = 16;
            this.btnAddGradientLine.Text = "Add line";
            this.btnAddGradientLine.UseVisualStyleBackColor = true;
            this.btnAddGradientLine.Click += new System.EventHandler(this.btnAddGradientLine_Click);
            // 
            // btnRemoveGradientLine
            // 
            this.btnRemoveGradientLine.Location = new System.Drawing.Point(900, 66);
            this.btnRemoveGradientLine.Name = "btnRemoveGradientLine";
            this.btnRemoveGradientLine.Size = new System.Drawing.Size(90, 23);
            this.btnRemoveGradientLine.TabIndex = 17;
            this.btnRemoveGradientLine.Text = "Remove line";
            this.btnRemoveGradientLine.UseVisualStyleBackColor = true;
            this.btnRemoveGradientLine.Click += new System.EventHandler(this.btnRemoveGradientLine_Click);
            // 
            // lblPeaks
            // 
            this.lblPeaks.AutoSize = true;
            this.lblPeaks.Location = new System.Drawing.Point(470, 195);
            this.lblPeaks.Name = "lblPeaks";
            this.lblPeaks.Text = "Peaks";
            // 
            // dgvPeaks
            // 
            this.dgvPeaks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPeaksRetention,
            this.colPeaksWidth,
            this.colPeaksHeight,
            this.colPeaksNewRetention,
            this.colPeaksNewWidth,
            this.colPeaksNewHeight});
            this.dgvPeaks.AllowUserToAddRows = false;
            this.dgvPeaks.AllowUserToDeleteRows = false;
            this.dgvPeaks.Location = new System.Drawing.Point(470, 212);
            this.dgvPeaks.Name = "dgvPeaks";
            this.dgvPeaks.RowHeadersWidth = 25;
            this.dgvPeaks.Size = new System.Drawing.Size(420, 150);
            this.dgvPeaks.TabIndex = 18;
            this.dgvPeaks.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Peaks_CellEndEdit);
            this.dgvPeaks.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_DataError);
            // 
            // btnAddPeak
            // 
            this.btnAddPeak.Location = new System.Drawing.Point(900, 212);
            this.btnAddPeak.Name = "btnAddPeak";
            this.btnAddPeak.Size = new System.Drawing.Size(90, 23);
            this.btnAddPeak.TabIndex = 19;
            this.btnAddPeak.Text = "Add peak";
            this.btnAddPeak.UseVisualStyleBackColor = true;
            this.btnAddPeak.Click += new System.EventHandler(this.btnAddPeak_Click);
            // 
            // btnRemovePeak
            // 
            this.btnRemovePeak.Location = new System.Drawing.Point(900, 242);
            this.btnRemovePeak.Name = "btnRemovePeak";
            this.btnRemovePeak.Size = new System.Drawing.Size(90, 23);
            this.btnRemovePeak.TabIndex = 20;
            this.btnRemovePeak.Text = "Remove peak";
            this.btnRemovePeak.UseVisualStyleBackColor = true;
            this.btnRemovePeak.Click += new System.EventHandler(this.btnRemovePeak_Click);
            // 
            // plotChrom
            // 
            this.plotChrom.Location = new System.Drawing.Point(12, 416);
            this.plotChrom.Name = "plotChrom";
            this.plotChrom.Size = new System.Drawing.Size(976, 280);
            // 
            // btnHelpColLen
            // 
            this.btnHelpColLen.Location = new System.Drawing.Point(430, 36);
            this.btnHelpColLen.Name = "btnHelpColLen";
            this.btnHelpColLen.Size = new System.Drawing.Size(22, 20);
            this.btnHelpColLen.TabIndex = 21;
            this.btnHelpColLen.Text = "?";
            this.btnHelpColLen.UseVisualStyleBackColor = true;
            this.btnHelpColLen.Click += new System.EventHandler(this.btnHelpColLen_Click);
            // 
            // btnHelpFlowRate
            // 
            this.btnHelpFlowRate.Location = new System.Drawing.Point(430, 117);
            this.btnHelpFlowRate.Name = "btnHelpFlowRate";
            this.btnHelpFlowRate.Size = new System.Drawing.Size(22, 20);
            this.btnHelpFlowRate.TabIndex = 22;
            this.btnHelpFlowRate.Text = "?";
            this.btnHelpFlowRate.UseVisualStyleBackColor = true;
            this.btnHelpFlowRate.Click += new System.EventHandler(this.btnHelpFlowRate_Click);
            // 
            // btnHelpPressure
            // 
            this.btnHelpPressure.Location = new System.Drawing.Point(430, 144);
            this.btnHelpPressure.Name = "btnHelpPressure";
            this.btnHelpPressure.Size = new System.Drawing.Size(22, 20);
            this.btnHelpPressure.TabIndex = 23;
            this.btnHelpPressure.Text = "?";
            this.btnHelpPressure.UseVisualStyleBackColor = true;
            this.btnHelpPressure.Click += new System.EventHandler(this.btnHelpPressure_Click);
            // 
            // btnHelpInjVol
            // 
            this.btnHelpInjVol.Location = new System.Drawing.Point(430, 171);
            this.btnHelpInjVol.Name = "btnHelpInjVol";
            this.btnHelpInjVol.Size = new System.Drawing.Size(22, 20);
            this.btnHelpInjVol.TabIndex = 24;
            this.btnHelpInjVol.Text = "?";
            this.btnHelpInjVol.UseVisualStyleBackColor = true;
            this.btnHelpInjVol.Click += new System.EventHandler(this.btnHelpInjVol_Click);
            // 
            // btnHelpChrom
            // 
            this.btnHelpChrom.Location = new System.Drawing.Point(966, 390);
            this.btnHelpChrom.Name = "btnHelpChrom";
            this.btnHelpChrom.Size = new System.Drawing.Size(22, 20);
            this.btnHelpChrom.TabIndex = 25;
            this.btnHelpChrom.Text = "?";
            this.btnHelpChrom.UseVisualStyleBackColor = true;
            this.btnHelpChrom.Click += new System.EventHandler(this.btnHelpChrom_Click);
            // 
            // btnHelpMain
            // 
            this.btnHelpMain.Location = new System.Drawing.Point(900, 6);
            this.btnHelpMain.Name = "btnHelpMain";
            this.btnHelpMain.Size = new System.Drawing.Size(90, 23);
            this.btnHelpMain.TabIndex = 26;
            this.btnHelpMain.Text = "Help";
            this.btnHelpMain.UseVisualStyleBackColor = true;
            this.btnHelpMain.Click += new System.EventHandler(this.btnHelpMain_Click);
            // 
            // btnSaveReport
            // 
            this.btnSaveReport.Location = new System.Drawing.Point(900, 300);
            this.btnSaveReport.Name = "btnSaveReport";
            this.btnSaveReport.Size = new System.Drawing.Size(90, 23);
            this.btnSaveReport.TabIndex = 27;
            this.btnSaveReport.Text = "Save report...";
            this.btnSaveReport.UseVisualStyleBackColor = true;
            this.btnSaveReport.Click += new System.EventHandler(this.btnSaveReport_Click);
            // 
            // colGradientHPLCTime
            // 
            this.colGradientHPLCTime.DataPropertyName = "HPLCTime";
            this.colGradientHPLCTime.HeaderText = "HPLC time [min]";
            this.colGradientHPLCTime.Width = 95;
            this.colGradientHPLCTime.Name = "colGradientHPLCTime";
            // 
            // colGradientGradientA
            // 
            this.colGradientGradientA.DataPropertyName = "GradientA";
            this.colGradientGradientA.HeaderText = "%A";
            this.colGradientGradientA.Width = 95;
            this.colGradientGradientA.Name = "colGradientGradientA";
            // 
            // colGradientGradientB
            // 
            this.colGradientGradientB.DataPropertyName = "GradientB";
            this.colGradientGradientB.HeaderText = "%B";
            this.colGradientGradientB.Width = 95;
            this.colGradientGradientB.Name = "colGradientGradientB";
            // 
            // colGradientUHPLCTime
            // 
            this.colGradientUHPLCTime.DataPropertyName = "UHPLCTime";
            this.colGradientUHPLCTime.HeaderText = "UHPLC time [min]";
            this.colGradientUHPLCTime.Width = 95;
            this.colGradientUHPLCTime.ReadOnly = true;
            dataGridViewCellStyle1.Format = "F2";
            this.colGradientUHPLCTime.DefaultCellStyle = dataGridViewCellStyle1;
            this.colGradientUHPLCTime.Name = "colGradientUHPLCTime";
            // 
            // colPeaksRetention
            // 
            this.colPeaksRetention.DataPropertyName = "Retention";
            this.colPeaksRetention.HeaderText = "RT [min]";
            this.colPeaksRetention.Width = 65;
            this.colPeaksRetention.Name = "colPeaksRetention";
            // 
            // colPeaksWidth
            // 
            this.colPeaksWidth.DataPropertyName = "Width";
            this.colPeaksWidth.HeaderText = "Width";
            this.colPeaksWidth.Width = 65;
            this.colPeaksWidth.Name = "colPeaksWidth";
            // 
            // colPeaksHeight
            // 
            this.colPeaksHeight.DataPropertyName = "Height";
            this.colPeaksHeight.HeaderText = "Height";
            this.colPeaksHeight.Width = 65;
            this.colPeaksHeight.Name = "colPeaksHeight";
            // 
            // colPeaksNewRetention
            // 
            this.colPeaksNewRetention.DataPropertyName = "NewRetention";
            this.colPeaksNewRetention.HeaderText = "UHPLC RT";
            this.colPeaksNewRetention.Width = 65;
            this.colPeaksNewRetention.ReadOnly = true;
            dataGridViewCellStyle2.Format = "F2";
            this.colPeaksNewRetention.DefaultCellStyle = dataGridViewCellStyle2;
            this.colPeaksNewRetention.Name = "colPeaksNewRetention";
            // 
            // colPeaksNewWidth
            // 
            this.colPeaksNewWidth.DataPropertyName = "NewWidth";
            this.colPeaksNewWidth.HeaderText = "UHPLC W";
            this.colPeaksNewWidth.Width = 65;
            this.colPeaksNewWidth.ReadOnly = true;
            dataGridViewCellStyle3.Format = "F2";
            this.colPeaksNewWidth.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPeaksNewWidth.Name = "colPeaksNewWidth";
            // 
            // colPeaksNewHeight
            // 
            this.colPeaksNewHeight.DataPropertyName = "NewHeight";
            this.colPeaksNewHeight.HeaderText = "UHPLC H";
            this.colPeaksNewHeight.Width = 65;
            this.colPeaksNewHeight.ReadOnly = true;
            dataGridViewCellStyle4.Format = "F1";
            this.colPeaksNewHeight.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPeaksNewHeight.Name = "colPeaksNewHeight";
            // 
            // ConverterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 708);
            this.Controls.Add(this.lblHPLC);
            this.Controls.Add(this.lblUHPLC);
            this.Controls.Add(this.lblColLen);
            this.Controls.Add(this.tbHPLCColLen);
            this.Controls.Add(this.tbUHPLCColLen);
            this.Controls.Add(this.lblColID);
            this.Controls.Add(this.tbHPLCColID);
            this.Controls.Add(this.tbUHPLCColID);
            this.Controls.Add(this.lblPartSize);
            this.Controls.Add(this.tbHPLCPartSize);
            this.Controls.Add(this.tbUHPLCPartSize);
            this.Controls.Add(this.lblFlowRate);
            this.Controls.Add(this.tbHPLCFlowRate);
            this.Controls.Add(this.tbUHPLCFlowRate);
            this.Controls.Add(this.lblPressure);
            this.Controls.Add(this.tbHPLCPressure);
            this.Controls.Add(this.cbHPLCPressureUnit);
            this.Controls.Add(this.tbUHPLCPressure);
            this.Controls.Add(this.cbPressureUnits);
            this.Controls.Add(this.lblInjVolume);
            this.Controls.Add(this.tbHPLCInjVolume);
            this.Controls.Add(this.tbUHPLCInjVolume);
            this.Controls.Add(this.lblRunTime);
            this.Controls.Add(this.tbHPLCRunTime);
            this.Controls.Add(this.tbUHPLCRunTime);
            this.Controls.Add(this.lblDwellVolume);
            this.Controls.Add(this.tbHPLCDwellVolume);
            this.Controls.Add(this.tbUHPLCDwellVolume);
            this.Controls.Add(this.lblEquilibrationTime);
            this.Controls.Add(this.tbHPLCEquilibrationTime);
            this.Controls.Add(this.tbUHPLCEquilibrationTime);
            this.Controls.Add(this.lblSamples);
            this.Controls.Add(this.tbHPLCSamples);
            this.Controls.Add(this.tbUHPLCSamples);
            this.Controls.Add(this.lblSaving);
            this.Controls.Add(this.lblEluentUsage);
            this.Controls.Add(this.tbHPLCEluentUsage);
            this.Controls.Add(this.tbUHPLCEluentUsage);
            this.Controls.Add(this.tbEluentSaving);
            this.Controls.Add(this.lblTimeUsage);
            this.Controls.Add(this.tbHPLCTimeUsage);
            this.Controls.Add(this.tbUHPLCTimeUsage);
            this.Controls.Add(this.tbTimeSaving);
            this.Controls.Add(this.lblSampleUsage);
            this.Controls.Add(this.tbHPLCSampleUsage);
            this.Controls.Add(this.tbUHPLCSampleUsage);
            this.Controls.Add(this.tbSampleSaving);
            this.Controls.Add(this.lblGradient);
            this.Controls.Add(this.dgvGradient);
            this.Controls.Add(this.btnAddGradientLine);
            this.Controls.Add(this.btnRemoveGradientLine);
            this.Controls.Add(this.lblPeaks);
            this.Controls.Add(this.dgvPeaks);
            this.Controls.Add(this.btnAddPeak);
            this.Controls.Add(this.btnRemovePeak);
            this.Controls.Add(this.plotChrom);
            this.Controls.Add(this.btnHelpColLen);
            this.Controls.Add(this.btnHelpFlowRate);
            this.Controls.Add(this.btnHelpPressure);
            this.Controls.Add(this.btnHelpInjVol);
            this.Controls.Add(this.btnHelpChrom);
            this.Controls.Add(this.btnHelpMain);
            this.Controls.Add(this.btnSaveReport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ConverterForm";
            this.Text = "HPLC to UHPLC method converter";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGradient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeaks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lblHPLC;
        internal System.Windows.Forms.Label lblUHPLC;
        internal System.Windows.Forms.Label lblColLen;
        internal System.Windows.Forms.TextBox tbHPLCColLen;
        internal System.Windows.Forms.TextBox tbUHPLCColLen;
        internal System.Windows.Forms.Label lblColID;
        internal System.Windows.Forms.TextBox tbHPLCColID;
        internal System.Windows.Forms.TextBox tbUHPLCColID;
        internal System.Windows.Forms.Label lblPartSize;
        internal System.Windows.Forms.TextBox tbHPLCPartSize;
        internal System.Windows.Forms.TextBox tbUHPLCPartSize;
        internal System.Windows.Forms.Label lblFlowRate;
        internal System.Windows.Forms.TextBox tbHPLCFlowRate;
        internal System.Windows.Forms.TextBox tbUHPLCFlowRate;
        internal System.Windows.Forms.Label lblPressure;
        internal System.Windows.Forms.TextBox tbHPLCPressure;
        internal System.Windows.Forms.ComboBox cbHPLCPressureUnit;
        internal UHPLCConverter.ConstantColorTextBox tbUHPLCPressure;
        internal System.Windows.Forms.ComboBox cbPressureUnits;
        internal System.Windows.Forms.Label lblInjVolume;
        internal System.Windows.Forms.TextBox tbHPLCInjVolume;
        internal UHPLCConverter.ConstantColorTextBox tbUHPLCInjVolume;
        internal System.Windows.Forms.Label lblRunTime;
        internal System.Windows.Forms.TextBox tbHPLCRunTime;
        internal UHPLCConverter.ConstantColorTextBox tbUHPLCRunTime;
        internal System.Windows.Forms.Label lblDwellVolume;
        internal UHPLCConverter.ConstantColorTextBox tbHPLCDwellVolume;
        internal UHPLCConverter.ConstantColorTextBox tbUHPLCDwellVolume;
        internal System.Windows.Forms.Label lblEquilibrationTime;
        internal UHPLCConverter.ConstantColorTextBox tbHPLCEquilibrationTime;
        internal UHPLCConverter.ConstantColorTextBox tbUHPLCEquilibrationTime;
        internal System.Windows.Forms.Label lblSamples;
        internal System.Windows.Forms.TextBox tbHPLCSamples;
        internal UHPLCConverter.ConstantColorTextBox tbUHPLCSamples;
        internal System.Windows.Forms.Label lblSaving;
        internal System.Windows.Forms.Label lblEluentUsage;
        internal UHPLCConverter.ConstantColorTextBox tbHPLCEluentUsage;
        internal UHPLCConverter.ConstantColorTextBox tbUHPLCEluentUsage;
        internal UHPLCConverter.ConstantColorTextBox tbEluentSaving;
        internal System.Windows.Forms.Label lblTimeUsage;
        internal UHPLCConverter.ConstantColorTextBox tbHPLCTimeUsage;
        internal UHPLCConverter.ConstantColorTextBox tbUHPLCTimeUsage;
        internal UHPLCConverter.ConstantColorTextBox tbTimeSaving;
        internal System.Windows.Forms.Label lblSampleUsage;
        internal UHPLCConverter.ConstantColorTextBox tbHPLCSampleUsage;
        internal UHPLCConverter.ConstantColorTextBox tbUHPLCSampleUsage;
        internal UHPLCConverter.ConstantColorTextBox tbSampleSaving;
        internal System.Windows.Forms.Label lblGradient;
        internal System.Windows.Forms.DataGridView dgvGradient;
        internal System.Windows.Forms.Button btnAddGradientLine;
        internal System.Windows.Forms.Button btnRemoveGradientLine;
        internal System.Windows.Forms.Label lblPeaks;
        internal System.Windows.Forms.DataGridView dgvPeaks;
        internal System.Windows.Forms.Button btnAddPeak;
        internal System.Windows.Forms.Button btnRemovePeak;
        internal NPlot.Windows.PlotSurface2D plotChrom;
        internal System.Windows.Forms.Button btnHelpColLen;
        internal System.Windows.Forms.Button btnHelpFlowRate;
        internal System.Windows.Forms.Button btnHelpPressure;
        internal System.Windows.Forms.Button btnHelpInjVol;
        internal System.Windows.Forms.Button btnHelpChrom;
        internal System.Windows.Forms.Button btnHelpMain;
        internal System.Windows.Forms.Button btnSaveReport;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colGradientHPLCTime;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colGradientGradientA;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colGradientGradientB;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colGradientUHPLCTime;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colPeaksRetention;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colPeaksWidth;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colPeaksHeight;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colPeaksNewRetention;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colPeaksNewWidth;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colPeaksNewHeight;
    }
}
