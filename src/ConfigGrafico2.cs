/*
 * Lets the user assign a channel to each of six graph positions for three saved sets, then stores
 * the choice. The constructor loads both settings objects from ClaseINI, fills eighteen combo
 * boxes with channel names or aliases, and preselects the saved channel in each. While the user
 * edits, one shared handler copies every combo's selection into Configdatosgrafico as a channel
 * name taken from lista. Accepting copies the set named by SetCorriente into the active graph
 * settings, saves both objects through ClaseINI and raises ConfigGrafico_Cambio. Cancelling raises
 * ConfigGrafico_NO_Cambio without calling any ClaseINI method; either button then disposes the
 * form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FireLog {
	/// <summary>
	/// Dialog without a control box, so the Aceptar and Cancelar buttons are the way to close it
	/// and raise one of its two events.
	/// </summary>
	public class ConfigGrafico2 : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button botonAceptar;
		private System.Windows.Forms.Button botonCancelar;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageSet1;
		private System.Windows.Forms.TabPage tabPageSet2;
		private System.Windows.Forms.TabPage tabPageSet3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox comboBoxDODER1;
		private System.Windows.Forms.ComboBox comboBoxMIDER1;
		private System.Windows.Forms.ComboBox comboBoxUPIZQ1;
		private System.Windows.Forms.ComboBox comboBoxDOIZQ1;
		private System.Windows.Forms.ComboBox comboBoxUPDER1;
		private System.Windows.Forms.ComboBox comboBoxMIIZQ1;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ComboBox comboBoxDODER2;
		private System.Windows.Forms.ComboBox comboBoxMIDER2;
		private System.Windows.Forms.ComboBox comboBoxUPIZQ2;
		private System.Windows.Forms.ComboBox comboBoxDOIZQ2;
		private System.Windows.Forms.ComboBox comboBoxUPDER2;
		private System.Windows.Forms.ComboBox comboBoxMIIZQ2;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox comboBoxDODER3;
		private System.Windows.Forms.ComboBox comboBoxMIDER3;
		private System.Windows.Forms.ComboBox comboBoxUPIZQ3;
		private System.Windows.Forms.ComboBox comboBoxDOIZQ3;
		private System.Windows.Forms.ComboBox comboBoxUPDER3;
		private System.Windows.Forms.ComboBox comboBoxMIIZQ3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.ComboBox comboBox8;
		private System.Windows.Forms.ComboBox comboBox9;
		private System.Windows.Forms.ComboBox comboBox10;
		private System.Windows.Forms.ComboBox comboBox11;
		private System.Windows.Forms.ComboBox comboBox12;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label labelmostrando;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Channel names in combo order; item i of any combo is read as lista[i], both when
		/// preselecting and when storing a choice.
		/// </summary>
		private string[] lista;
		/// <summary>
		/// Active graph settings; its SetCorriente value (1, 2 or 3) picks which set is shown and
		/// which set Aceptar copies into it.
		/// </summary>
		private GraficoSettings datosgrafico;
		/// <summary>
		/// Holds the channels of all three sets, eighteen names in all, and is updated live by the
		/// combo handler.
		/// </summary>
		private ConfigGraficoSettings Configdatosgrafico;

		/// <summary>
		/// Builds three tab pages that share one layout: a stretched background picture, a large
		/// set-number label and six combos at fixed positions, every combo wired to
		/// comboBoxCAMBIO_SelectedIndexChanged.
		/// </summary>
		private void InitializeComponent() {
			this.botonAceptar = new System.Windows.Forms.Button();
			this.botonCancelar = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageSet1 = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxDODER1 = new System.Windows.Forms.ComboBox();
			this.comboBoxMIDER1 = new System.Windows.Forms.ComboBox();
			this.comboBoxUPIZQ1 = new System.Windows.Forms.ComboBox();
			this.comboBoxDOIZQ1 = new System.Windows.Forms.ComboBox();
			this.comboBoxUPDER1 = new System.Windows.Forms.ComboBox();
			this.comboBoxMIIZQ1 = new System.Windows.Forms.ComboBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.tabPageSet2 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxDODER2 = new System.Windows.Forms.ComboBox();
			this.comboBoxMIDER2 = new System.Windows.Forms.ComboBox();
			this.comboBoxUPIZQ2 = new System.Windows.Forms.ComboBox();
			this.comboBoxDOIZQ2 = new System.Windows.Forms.ComboBox();
			this.comboBoxUPDER2 = new System.Windows.Forms.ComboBox();
			this.comboBoxMIIZQ2 = new System.Windows.Forms.ComboBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.tabPageSet3 = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxDODER3 = new System.Windows.Forms.ComboBox();
			this.comboBoxMIDER3 = new System.Windows.Forms.ComboBox();
			this.comboBoxUPIZQ3 = new System.Windows.Forms.ComboBox();
			this.comboBoxDOIZQ3 = new System.Windows.Forms.ComboBox();
			this.comboBoxUPDER3 = new System.Windows.Forms.ComboBox();
			this.comboBoxMIIZQ3 = new System.Windows.Forms.ComboBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelmostrando = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPageSet1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.tabPageSet2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.tabPageSet3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// botonAceptar
			// 
			this.botonAceptar.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.botonAceptar.Image = global::FireLog.Properties.Resources.ok;
			this.botonAceptar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.botonAceptar.Location = new System.Drawing.Point(460, 456);
			this.botonAceptar.Name = "botonAceptar";
			this.botonAceptar.Size = new System.Drawing.Size(75, 75);
			this.botonAceptar.TabIndex = 2;
			this.botonAceptar.Text = "Aceptar";
			this.botonAceptar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.botonAceptar.UseVisualStyleBackColor = false;
			this.botonAceptar.Click += new System.EventHandler(this.botonAceptar_Click);
			// 
			// botonCancelar
			// 
			this.botonCancelar.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.botonCancelar.Image = global::FireLog.Properties.Resources.cancelar;
			this.botonCancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.botonCancelar.Location = new System.Drawing.Point(538, 456);
			this.botonCancelar.Name = "botonCancelar";
			this.botonCancelar.Size = new System.Drawing.Size(75, 75);
			this.botonCancelar.TabIndex = 3;
			this.botonCancelar.Text = "Cancelar";
			this.botonCancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.botonCancelar.UseVisualStyleBackColor = false;
			this.botonCancelar.Click += new System.EventHandler(this.botonCancelar_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageSet1);
			this.tabControl1.Controls.Add(this.tabPageSet2);
			this.tabControl1.Controls.Add(this.tabPageSet3);
			this.tabControl1.Location = new System.Drawing.Point(4, 4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(609, 446);
			this.tabControl1.TabIndex = 10;
			// 
			// tabPageSet1
			// 
			this.tabPageSet1.Controls.Add(this.groupBox1);
			this.tabPageSet1.Location = new System.Drawing.Point(4, 22);
			this.tabPageSet1.Name = "tabPageSet1";
			this.tabPageSet1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSet1.Size = new System.Drawing.Size(601, 420);
			this.tabPageSet1.TabIndex = 0;
			this.tabPageSet1.Text = "Set1";
			this.tabPageSet1.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.comboBoxDODER1);
			this.groupBox1.Controls.Add(this.comboBoxMIDER1);
			this.groupBox1.Controls.Add(this.comboBoxUPIZQ1);
			this.groupBox1.Controls.Add(this.comboBoxDOIZQ1);
			this.groupBox1.Controls.Add(this.comboBoxUPDER1);
			this.groupBox1.Controls.Add(this.comboBoxMIIZQ1);
			this.groupBox1.Controls.Add(this.pictureBox3);
			this.groupBox1.ForeColor = System.Drawing.Color.Black;
			this.groupBox1.Location = new System.Drawing.Point(4, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(592, 396);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ejes";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(255, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 84);
			this.label1.TabIndex = 12;
			this.label1.Text = "1";
			this.label1.UseCompatibleTextRendering = true;
			// 
			// comboBoxDODER1
			// 
			this.comboBoxDODER1.FormattingEnabled = true;
			this.comboBoxDODER1.Location = new System.Drawing.Point(450, 271);
			this.comboBoxDODER1.Name = "comboBoxDODER1";
			this.comboBoxDODER1.Size = new System.Drawing.Size(108, 21);
			this.comboBoxDODER1.TabIndex = 8;
			this.comboBoxDODER1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxMIDER1
			// 
			this.comboBoxMIDER1.FormattingEnabled = true;
			this.comboBoxMIDER1.Location = new System.Drawing.Point(450, 169);
			this.comboBoxMIDER1.Name = "comboBoxMIDER1";
			this.comboBoxMIDER1.Size = new System.Drawing.Size(108, 21);
			this.comboBoxMIDER1.TabIndex = 7;
			this.comboBoxMIDER1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxUPIZQ1
			// 
			this.comboBoxUPIZQ1.FormattingEnabled = true;
			this.comboBoxUPIZQ1.Location = new System.Drawing.Point(27, 79);
			this.comboBoxUPIZQ1.MaxDropDownItems = 15;
			this.comboBoxUPIZQ1.Name = "comboBoxUPIZQ1";
			this.comboBoxUPIZQ1.Size = new System.Drawing.Size(110, 21);
			this.comboBoxUPIZQ1.TabIndex = 1;
			this.comboBoxUPIZQ1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxDOIZQ1
			// 
			this.comboBoxDOIZQ1.FormattingEnabled = true;
			this.comboBoxDOIZQ1.Location = new System.Drawing.Point(27, 271);
			this.comboBoxDOIZQ1.Name = "comboBoxDOIZQ1";
			this.comboBoxDOIZQ1.Size = new System.Drawing.Size(110, 21);
			this.comboBoxDOIZQ1.TabIndex = 6;
			this.comboBoxDOIZQ1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxUPDER1
			// 
			this.comboBoxUPDER1.FormattingEnabled = true;
			this.comboBoxUPDER1.Location = new System.Drawing.Point(450, 79);
			this.comboBoxUPDER1.Name = "comboBoxUPDER1";
			this.comboBoxUPDER1.Size = new System.Drawing.Size(108, 21);
			this.comboBoxUPDER1.TabIndex = 4;
			this.comboBoxUPDER1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxMIIZQ1
			// 
			this.comboBoxMIIZQ1.FormattingEnabled = true;
			this.comboBoxMIIZQ1.Location = new System.Drawing.Point(27, 169);
			this.comboBoxMIIZQ1.Name = "comboBoxMIIZQ1";
			this.comboBoxMIIZQ1.Size = new System.Drawing.Size(110, 21);
			this.comboBoxMIIZQ1.TabIndex = 5;
			this.comboBoxMIIZQ1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::FireLog.Properties.Resources.Gráficojpg;
			this.pictureBox3.Location = new System.Drawing.Point(6, 18);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(575, 374);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 0;
			this.pictureBox3.TabStop = false;
			// 
			// tabPageSet2
			// 
			this.tabPageSet2.Controls.Add(this.groupBox3);
			this.tabPageSet2.Location = new System.Drawing.Point(4, 22);
			this.tabPageSet2.Name = "tabPageSet2";
			this.tabPageSet2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSet2.Size = new System.Drawing.Size(601, 420);
			this.tabPageSet2.TabIndex = 1;
			this.tabPageSet2.Text = "Set2";
			this.tabPageSet2.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.comboBoxDODER2);
			this.groupBox3.Controls.Add(this.comboBoxMIDER2);
			this.groupBox3.Controls.Add(this.comboBoxUPIZQ2);
			this.groupBox3.Controls.Add(this.comboBoxDOIZQ2);
			this.groupBox3.Controls.Add(this.comboBoxUPDER2);
			this.groupBox3.Controls.Add(this.comboBoxMIIZQ2);
			this.groupBox3.Controls.Add(this.pictureBox4);
			this.groupBox3.ForeColor = System.Drawing.Color.Black;
			this.groupBox3.Location = new System.Drawing.Point(4, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(592, 396);
			this.groupBox3.TabIndex = 11;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Ejes";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(258, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 84);
			this.label2.TabIndex = 13;
			this.label2.Text = "2";
			this.label2.UseCompatibleTextRendering = true;
			// 
			// comboBoxDODER2
			// 
			this.comboBoxDODER2.FormattingEnabled = true;
			this.comboBoxDODER2.Location = new System.Drawing.Point(450, 271);
			this.comboBoxDODER2.Name = "comboBoxDODER2";
			this.comboBoxDODER2.Size = new System.Drawing.Size(108, 21);
			this.comboBoxDODER2.TabIndex = 8;
			this.comboBoxDODER2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxMIDER2
			// 
			this.comboBoxMIDER2.FormattingEnabled = true;
			this.comboBoxMIDER2.Location = new System.Drawing.Point(450, 169);
			this.comboBoxMIDER2.Name = "comboBoxMIDER2";
			this.comboBoxMIDER2.Size = new System.Drawing.Size(108, 21);
			this.comboBoxMIDER2.TabIndex = 7;
			this.comboBoxMIDER2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxUPIZQ2
			// 
			this.comboBoxUPIZQ2.FormattingEnabled = true;
			this.comboBoxUPIZQ2.Location = new System.Drawing.Point(27, 79);
			this.comboBoxUPIZQ2.MaxDropDownItems = 15;
			this.comboBoxUPIZQ2.Name = "comboBoxUPIZQ2";
			this.comboBoxUPIZQ2.Size = new System.Drawing.Size(110, 21);
			this.comboBoxUPIZQ2.TabIndex = 1;
			this.comboBoxUPIZQ2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxDOIZQ2
			// 
			this.comboBoxDOIZQ2.FormattingEnabled = true;
			this.comboBoxDOIZQ2.Location = new System.Drawing.Point(27, 271);
			this.comboBoxDOIZQ2.Name = "comboBoxDOIZQ2";
			this.comboBoxDOIZQ2.Size = new System.Drawing.Size(110, 21);
			this.comboBoxDOIZQ2.TabIndex = 6;
			this.comboBoxDOIZQ2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxUPDER2
			// 
			this.comboBoxUPDER2.FormattingEnabled = true;
			this.comboBoxUPDER2.Location = new System.Drawing.Point(450, 79);
			this.comboBoxUPDER2.Name = "comboBoxUPDER2";
			this.comboBoxUPDER2.Size = new System.Drawing.Size(108, 21);
			this.comboBoxUPDER2.TabIndex = 4;
			this.comboBoxUPDER2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxMIIZQ2
			// 
			this.comboBoxMIIZQ2.FormattingEnabled = true;
			this.comboBoxMIIZQ2.Location = new System.Drawing.Point(27, 169);
			this.comboBoxMIIZQ2.Name = "comboBoxMIIZQ2";
			this.comboBoxMIIZQ2.Size = new System.Drawing.Size(110, 21);
			this.comboBoxMIIZQ2.TabIndex = 5;
			this.comboBoxMIIZQ2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = global::FireLog.Properties.Resources.Gráficojpg;
			this.pictureBox4.Location = new System.Drawing.Point(6, 18);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(575, 374);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox4.TabIndex = 0;
			this.pictureBox4.TabStop = false;
			// 
			// tabPageSet3
			// 
			this.tabPageSet3.Controls.Add(this.groupBox2);
			this.tabPageSet3.Location = new System.Drawing.Point(4, 22);
			this.tabPageSet3.Name = "tabPageSet3";
			this.tabPageSet3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSet3.Size = new System.Drawing.Size(601, 420);
			this.tabPageSet3.TabIndex = 2;
			this.tabPageSet3.Text = "Set3";
			this.tabPageSet3.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.comboBoxDODER3);
			this.groupBox2.Controls.Add(this.comboBoxMIDER3);
			this.groupBox2.Controls.Add(this.comboBoxUPIZQ3);
			this.groupBox2.Controls.Add(this.comboBoxDOIZQ3);
			this.groupBox2.Controls.Add(this.comboBoxUPDER3);
			this.groupBox2.Controls.Add(this.comboBoxMIIZQ3);
			this.groupBox2.Controls.Add(this.pictureBox2);
			this.groupBox2.ForeColor = System.Drawing.Color.Black;
			this.groupBox2.Location = new System.Drawing.Point(4, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(592, 396);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Ejes";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(259, 34);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 84);
			this.label3.TabIndex = 13;
			this.label3.Text = "3";
			this.label3.UseCompatibleTextRendering = true;
			// 
			// comboBoxDODER3
			// 
			this.comboBoxDODER3.FormattingEnabled = true;
			this.comboBoxDODER3.Location = new System.Drawing.Point(450, 271);
			this.comboBoxDODER3.Name = "comboBoxDODER3";
			this.comboBoxDODER3.Size = new System.Drawing.Size(108, 21);
			this.comboBoxDODER3.TabIndex = 8;
			this.comboBoxDODER3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxMIDER3
			// 
			this.comboBoxMIDER3.FormattingEnabled = true;
			this.comboBoxMIDER3.Location = new System.Drawing.Point(450, 169);
			this.comboBoxMIDER3.Name = "comboBoxMIDER3";
			this.comboBoxMIDER3.Size = new System.Drawing.Size(108, 21);
			this.comboBoxMIDER3.TabIndex = 7;
			this.comboBoxMIDER3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxUPIZQ3
			// 
			this.comboBoxUPIZQ3.FormattingEnabled = true;
			this.comboBoxUPIZQ3.Location = new System.Drawing.Point(27, 79);
			this.comboBoxUPIZQ3.MaxDropDownItems = 15;
			this.comboBoxUPIZQ3.Name = "comboBoxUPIZQ3";
			this.comboBoxUPIZQ3.Size = new System.Drawing.Size(110, 21);
			this.comboBoxUPIZQ3.TabIndex = 1;
			this.comboBoxUPIZQ3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxDOIZQ3
			// 
			this.comboBoxDOIZQ3.FormattingEnabled = true;
			this.comboBoxDOIZQ3.Location = new System.Drawing.Point(27, 271);
			this.comboBoxDOIZQ3.Name = "comboBoxDOIZQ3";
			this.comboBoxDOIZQ3.Size = new System.Drawing.Size(110, 21);
			this.comboBoxDOIZQ3.TabIndex = 6;
			this.comboBoxDOIZQ3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxUPDER3
			// 
			this.comboBoxUPDER3.FormattingEnabled = true;
			this.comboBoxUPDER3.Location = new System.Drawing.Point(450, 79);
			this.comboBoxUPDER3.Name = "comboBoxUPDER3";
			this.comboBoxUPDER3.Size = new System.Drawing.Size(108, 21);
			this.comboBoxUPDER3.TabIndex = 4;
			this.comboBoxUPDER3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// comboBoxMIIZQ3
			// 
			this.comboBoxMIIZQ3.FormattingEnabled = true;
			this.comboBoxMIIZQ3.Location = new System.Drawing.Point(27, 169);
			this.comboBoxMIIZQ3.Name = "comboBoxMIIZQ3";
			this.comboBoxMIIZQ3.Size = new System.Drawing.Size(110, 21);
			this.comboBoxMIIZQ3.TabIndex = 5;
			this.comboBoxMIIZQ3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::FireLog.Properties.Resources.Gráficojpg;
			this.pictureBox2.Location = new System.Drawing.Point(6, 18);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(575, 374);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 0;
			this.pictureBox2.TabStop = false;
			// 
			// comboBox7
			// 
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.Location = new System.Drawing.Point(450, 271);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(108, 21);
			this.comboBox7.TabIndex = 8;
			// 
			// comboBox8
			// 
			this.comboBox8.FormattingEnabled = true;
			this.comboBox8.Location = new System.Drawing.Point(450, 169);
			this.comboBox8.Name = "comboBox8";
			this.comboBox8.Size = new System.Drawing.Size(108, 21);
			this.comboBox8.TabIndex = 7;
			// 
			// comboBox9
			// 
			this.comboBox9.FormattingEnabled = true;
			this.comboBox9.Location = new System.Drawing.Point(27, 79);
			this.comboBox9.MaxDropDownItems = 15;
			this.comboBox9.Name = "comboBox9";
			this.comboBox9.Size = new System.Drawing.Size(110, 21);
			this.comboBox9.TabIndex = 1;
			// 
			// comboBox10
			// 
			this.comboBox10.FormattingEnabled = true;
			this.comboBox10.Location = new System.Drawing.Point(27, 271);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(110, 21);
			this.comboBox10.TabIndex = 6;
			// 
			// comboBox11
			// 
			this.comboBox11.FormattingEnabled = true;
			this.comboBox11.Location = new System.Drawing.Point(450, 79);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(108, 21);
			this.comboBox11.TabIndex = 4;
			// 
			// comboBox12
			// 
			this.comboBox12.FormattingEnabled = true;
			this.comboBox12.Location = new System.Drawing.Point(27, 169);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(110, 21);
			this.comboBox12.TabIndex = 5;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::FireLog.Properties.Resources.Gráficojpg;
			this.pictureBox1.Location = new System.Drawing.Point(6, 18);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(575, 374);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// labelmostrando
			// 
			this.labelmostrando.AutoSize = true;
			this.labelmostrando.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelmostrando.Location = new System.Drawing.Point(5, 456);
			this.labelmostrando.Name = "labelmostrando";
			this.labelmostrando.Size = new System.Drawing.Size(191, 24);
			this.labelmostrando.TabIndex = 11;
			this.labelmostrando.Text = "Acualmente mostrando: ";
			this.labelmostrando.UseCompatibleTextRendering = true;
			// 
			// ConfigGrafico2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.ClientSize = new System.Drawing.Size(620, 539);
			this.ControlBox = false;
			this.Controls.Add(this.labelmostrando);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.botonCancelar);
			this.Controls.Add(this.botonAceptar);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfigGrafico2";
			this.ShowIcon = false;
			this.Text = "Config Gráfico";
			this.Load += new System.EventHandler(this.ConfigGrafico_Load);
			this.Shown += new System.EventHandler(this.ConfigGrafico_Shown);
			this.tabControl1.ResumeLayout(false);
			this.tabPageSet1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.tabPageSet2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.tabPageSet3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Raised after Aceptar has saved the settings, just before the form disposes itself.
        /// </summary>
        public event EventHandler ConfigGrafico_Cambio;
        /// <summary>
        /// Raised by Cancelar, just before the form disposes itself.
        /// </summary>
        public event EventHandler ConfigGrafico_NO_Cambio;
		DatosCanales DatosCanales;

		/// <summary>
		/// Starts true so that selection events fired while the constructor preselects combos are
		/// ignored by the handler.
		/// </summary>
		private bool primeracarga = true;
			/// <summary>
			/// InitializeComponent must run first, because the combos filled below only exist after
			/// it.
			/// </summary>
			public ConfigGrafico2(ref DatosCanales DatosCanalesr)
		{
			InitializeComponent();

			this.DatosCanales = DatosCanalesr;

			// --- Inicializo los datos ---
			datosgrafico = new GraficoSettings();
			// Loads the saved active graph settings, replacing the instance created on the line
			// above.
			datosgrafico = ClaseINI.GraficoSet();

			Configdatosgrafico = new ConfigGraficoSettings();
			Configdatosgrafico = ClaseINI.ConfigGraficoSet();

			// --- Relleno los comobos
            lista = DatosCanales.GListaCanalesImprimiblesSplit.ToArray();
			// When aliases are shown, the combos list aliases, but the selection code and the
			// handler still index lista. The alias list's item i must therefore match lista[i].
			if (!DatosCanales.GMostrarAlias)
			{
				foreach (string texto in lista)
				{
					comboBoxUPIZQ1.Items.Add(texto);
					comboBoxUPDER1.Items.Add(texto);
					comboBoxMIIZQ1.Items.Add(texto);
					comboBoxMIDER1.Items.Add(texto);
					comboBoxDOIZQ1.Items.Add(texto);
					comboBoxDODER1.Items.Add(texto);

					comboBoxUPIZQ2.Items.Add(texto);
					comboBoxUPDER2.Items.Add(texto);
					comboBoxMIIZQ2.Items.Add(texto);
					comboBoxMIDER2.Items.Add(texto);
					comboBoxDOIZQ2.Items.Add(texto);
					comboBoxDODER2.Items.Add(texto);

					comboBoxUPIZQ3.Items.Add(texto);
					comboBoxUPDER3.Items.Add(texto);
					comboBoxMIIZQ3.Items.Add(texto);
					comboBoxMIDER3.Items.Add(texto);
					comboBoxDOIZQ3.Items.Add(texto);
					comboBoxDODER3.Items.Add(texto);
				}
			}
			else
			{
				foreach (string texto in this.DatosCanales.GListaCanalesImprimiblesSplitSiAlias())
				{
					comboBoxUPIZQ1.Items.Add(texto);
					comboBoxUPDER1.Items.Add(texto);
					comboBoxMIIZQ1.Items.Add(texto);
					comboBoxMIDER1.Items.Add(texto);
					comboBoxDOIZQ1.Items.Add(texto);
					comboBoxDODER1.Items.Add(texto);

					comboBoxUPIZQ2.Items.Add(texto);
					comboBoxUPDER2.Items.Add(texto);
					comboBoxMIIZQ2.Items.Add(texto);
					comboBoxMIDER2.Items.Add(texto);
					comboBoxDOIZQ2.Items.Add(texto);
					comboBoxDODER2.Items.Add(texto);

					comboBoxUPIZQ3.Items.Add(texto);
					comboBoxUPDER3.Items.Add(texto);
					comboBoxMIIZQ3.Items.Add(texto);
					comboBoxMIDER3.Items.Add(texto);
					comboBoxDOIZQ3.Items.Add(texto);
					comboBoxDODER3.Items.Add(texto);
				}
			}

			// --- Selecciono cuales son los canales ---
			for (int x = 0; x < lista.Length; x++)
			{
				// Set back to true on every pass, because it was cleared at the end of the
				// previous pass. Each SelectedIndex assignment below fires SelectedIndexChanged,
				// and the handler must skip those events. For example, if canalUPIZQ1 equals
				// lista[2], comboBoxUPIZQ1.SelectedIndex becomes 2. A saved name that is missing
				// from lista leaves that combo at -1. If lista is empty, the loop never runs and
				// primeracarga stays true, so the handler records nothing.
				primeracarga = true;
			
				if ( lista[x] == Configdatosgrafico.canalUPIZQ1)
				{
					comboBoxUPIZQ1.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalUPDER1)
				{
					comboBoxUPDER1.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalMIIZQ1)
				{
					comboBoxMIIZQ1.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalMIDER1)
				{
					comboBoxMIDER1.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalDOIZQ1)
				{
					comboBoxDOIZQ1.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalDODER1)
				{
					comboBoxDODER1.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalUPIZQ2)
				{
					comboBoxUPIZQ2.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalUPDER2)
				{
					comboBoxUPDER2.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalMIIZQ2)
				{
					comboBoxMIIZQ2.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalMIDER2)
				{
					comboBoxMIDER2.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalDOIZQ2)
				{
					comboBoxDOIZQ2.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalDODER2)
				{
					comboBoxDODER2.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalUPIZQ3)
				{
					comboBoxUPIZQ3.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalUPDER3)
				{
					comboBoxUPDER3.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalMIIZQ3)
				{
					comboBoxMIIZQ3.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalMIDER3)
				{
					comboBoxMIDER3.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalDOIZQ3)
				{
					comboBoxDOIZQ3.SelectedIndex = x;
				}
				if ( lista[x] == Configdatosgrafico.canalDODER3)
				{
					comboBoxDODER3.SelectedIndex = x;
				}
				// From here on, selection changes come from the user and are written into
				// Configdatosgrafico.
				primeracarga = false;
			}

			// Only the values 1 to 3 change the label; any other SetCorriente keeps the designer
			// text with no set named.
			if (datosgrafico.SetCorriente == 1)
			{
				labelmostrando.Text = "Acualmente mostrando: Set1";
			}
			if (datosgrafico.SetCorriente == 2)
			{
				labelmostrando.Text = "Acualmente mostrando: Set2";
			}
			if (datosgrafico.SetCorriente == 3)
			{
				labelmostrando.Text = "Acualmente mostrando: Set3";
			}

			
		}

		private void ConfigGrafico_Load(object sender, System.EventArgs e)
		{
			

		}

		/// <summary>
		/// The combos have already written their choices into Configdatosgrafico, so this method
		/// only copies one set into the active channels. For example, with SetCorriente 2, the six
		/// canal*2 values become datosgrafico's six canal values. With any value other than 1 to 3,
		/// no channels are copied, but both objects are still saved.
		/// </summary>
		private void botonAceptar_Click(object sender, System.EventArgs e)
		{
			if (datosgrafico.SetCorriente == 1)
			{
				datosgrafico.canalDODER = Configdatosgrafico.canalDODER1;
				datosgrafico.canalMIDER = Configdatosgrafico.canalMIDER1;
				datosgrafico.canalUPDER = Configdatosgrafico.canalUPDER1;
				datosgrafico.canalDOIZQ = Configdatosgrafico.canalDOIZQ1;
				datosgrafico.canalMIIZQ = Configdatosgrafico.canalMIIZQ1;
				datosgrafico.canalUPIZQ = Configdatosgrafico.canalUPIZQ1;

			}
			if (datosgrafico.SetCorriente == 2)
			{
				datosgrafico.canalDODER = Configdatosgrafico.canalDODER2;
				datosgrafico.canalMIDER = Configdatosgrafico.canalMIDER2;
				datosgrafico.canalUPDER = Configdatosgrafico.canalUPDER2;
				datosgrafico.canalDOIZQ = Configdatosgrafico.canalDOIZQ2;
				datosgrafico.canalMIIZQ = Configdatosgrafico.canalMIIZQ2;
				datosgrafico.canalUPIZQ = Configdatosgrafico.canalUPIZQ2;
			}
			if (datosgrafico.SetCorriente == 3)
			{
				datosgrafico.canalDODER = Configdatosgrafico.canalDODER3;
				datosgrafico.canalMIDER = Configdatosgrafico.canalMIDER3;
				datosgrafico.canalUPDER = Configdatosgrafico.canalUPDER3;
				datosgrafico.canalDOIZQ = Configdatosgrafico.canalDOIZQ3;
				datosgrafico.canalMIIZQ = Configdatosgrafico.canalMIIZQ3;
				datosgrafico.canalUPIZQ = Configdatosgrafico.canalUPIZQ3;
			}



			// Both objects are handed to ClaseINI before Save, so the single Save call writes both
			// the active set and all three stored sets.
			ClaseINI.GraficoSet(datosgrafico);
			ClaseINI.ConfigGraficoSet(Configdatosgrafico);
			ClaseINI.Save();

            // Subscribers are notified before Dispose, while this form still exists.
            ConfigGrafico_Cambio(this, new EventArgs());

			Dispose();
			
		}

		/// <summary>
		/// Edits already made to Configdatosgrafico are not passed to ClaseINI here, and
		/// ClaseINI.Save is not called.
		/// </summary>
		private void botonCancelar_Click(object sender, System.EventArgs e)
		{
            ConfigGrafico_NO_Cambio(this, new EventArgs());
			Dispose();
		}

		/// <summary>
		/// Runs once the form is first displayed, raising it above other windows.
		/// </summary>
		private void ConfigGrafico_Shown(object sender, System.EventArgs e)
		{
			this.BringToFront();

		}

		/// <summary>
		/// This one handler serves all eighteen combos. It rewrites every set from the current
		/// selections rather than only the combo that changed, using lista so that the stored
		/// values are channel names, not aliases. A combo with no selection keeps its saved name.
		/// </summary>
		private void comboBoxCAMBIO_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Blocks writes during the constructor's preselection. Otherwise a combo set early in
			// the loop would trigger a pass over combos not yet selected, which are still at -1
			// and so are skipped.
			if (primeracarga == false)
			{
				if (comboBoxUPIZQ1.SelectedIndex >= 0) Configdatosgrafico.canalUPIZQ1 = lista[comboBoxUPIZQ1.SelectedIndex];
				if (comboBoxUPIZQ2.SelectedIndex >= 0) Configdatosgrafico.canalUPIZQ2 = lista[comboBoxUPIZQ2.SelectedIndex];
				if (comboBoxUPIZQ3.SelectedIndex >= 0) Configdatosgrafico.canalUPIZQ3 = lista[comboBoxUPIZQ3.SelectedIndex];
				if (comboBoxMIIZQ1.SelectedIndex >= 0) Configdatosgrafico.canalMIIZQ1 = lista[comboBoxMIIZQ1.SelectedIndex];
				if (comboBoxMIIZQ2.SelectedIndex >= 0) Configdatosgrafico.canalMIIZQ2 = lista[comboBoxMIIZQ2.SelectedIndex];
				if (comboBoxMIIZQ3.SelectedIndex >= 0) Configdatosgrafico.canalMIIZQ3 = lista[comboBoxMIIZQ3.SelectedIndex];
				if (comboBoxDOIZQ1.SelectedIndex >= 0) Configdatosgrafico.canalDOIZQ1 = lista[comboBoxDOIZQ1.SelectedIndex];
				if (comboBoxDOIZQ2.SelectedIndex >= 0) Configdatosgrafico.canalDOIZQ2 = lista[comboBoxDOIZQ2.SelectedIndex];
				if (comboBoxDOIZQ3.SelectedIndex >= 0) Configdatosgrafico.canalDOIZQ3 = lista[comboBoxDOIZQ3.SelectedIndex];

				if (comboBoxUPDER1.SelectedIndex >= 0) Configdatosgrafico.canalUPDER1 = lista[comboBoxUPDER1.SelectedIndex];
				if (comboBoxUPDER2.SelectedIndex >= 0) Configdatosgrafico.canalUPDER2 = lista[comboBoxUPDER2.SelectedIndex];
				if (comboBoxUPDER3.SelectedIndex >= 0) Configdatosgrafico.canalUPDER3 = lista[comboBoxUPDER3.SelectedIndex];
				if (comboBoxMIDER1.SelectedIndex >= 0) Configdatosgrafico.canalMIDER1 = lista[comboBoxMIDER1.SelectedIndex];
				if (comboBoxMIDER2.SelectedIndex >= 0) Configdatosgrafico.canalMIDER2 = lista[comboBoxMIDER2.SelectedIndex];
				if (comboBoxMIDER3.SelectedIndex >= 0) Configdatosgrafico.canalMIDER3 = lista[comboBoxMIDER3.SelectedIndex];
				if (comboBoxDODER1.SelectedIndex >= 0) Configdatosgrafico.canalDODER1 = lista[comboBoxDODER1.SelectedIndex];
				if (comboBoxDODER2.SelectedIndex >= 0) Configdatosgrafico.canalDODER2 = lista[comboBoxDODER2.SelectedIndex];
				if (comboBoxDODER3.SelectedIndex >= 0) Configdatosgrafico.canalDODER3 = lista[comboBoxDODER3.SelectedIndex];
			}


		}
	}
}
