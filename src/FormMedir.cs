/*
 * Shows four read-only grids on tabs PM, C1, C2 and C3, each bound to the table at the same
 * position in DM.LaTabla. The constructor binds the tables and copies the PM grid's header, cell
 * and row-header styles onto the other three grids. PonerEstilo restyles all four grids when the
 * form is first shown and again on every tab change. It reads each row's channel key from column 0
 * to choose the number precision, colour and row header text. On closing, the form raises
 * Cierra_FormMedir with the number it was given at construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FireLog
{
	public class FormMedir : Form
	{
		//Clase que maneja los form de medicion con un datagreed y valores

		//VARIABLES
		//Creando evento para saber cuando cierra
		public delegate void FormMedirClosingHandler(object sender, MedirEventArgs e);

		// Dispose overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private TabControl tabs;
		private TabPage tabPM;
		private TabPage tabC1;
		private TabPage tabC2;
		private TabPage tabC3;
		private dgvcustom dgvPM;
		private dgvcustom dgvC1;
		private dgvcustom dgvC2;
		private dgvcustom dgvC3;

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabs = new TabControl();
			this.tabPM = new TabPage();
			this.tabC1 = new TabPage();
			this.tabC2 = new TabPage();
			this.tabC3 = new TabPage();
			this.dgvPM = new dgvcustom();
			this.dgvC1 = new dgvcustom();
			this.dgvC2 = new dgvcustom();
			this.dgvC3 = new dgvcustom();
			this.tabs.SuspendLayout();
			this.tabPM.SuspendLayout();
			this.tabC1.SuspendLayout();
			this.tabC2.SuspendLayout();
			this.tabC3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvC1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvC2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvC3)).BeginInit();
			this.SuspendLayout();
			//
			//tabs
			//
			this.tabs.Controls.Add(this.tabPM);
			this.tabs.Controls.Add(this.tabC1);
			this.tabs.Controls.Add(this.tabC2);
			this.tabs.Controls.Add(this.tabC3);
			this.tabs.Dock = DockStyle.Fill;
			this.tabs.Location = new System.Drawing.Point(0, 0);
			this.tabs.Name = "tabs";
			this.tabs.SelectedIndex = 0;
			this.tabs.Size = new System.Drawing.Size(773, 279);
			this.tabs.TabIndex = 0;
			this.tabs.SelectedIndexChanged += new EventHandler(this.tabs_SelectedIndexChanged);
			//
			//tabPM
			//
			this.tabPM.Controls.Add(this.dgvPM);
			this.tabPM.Location = new System.Drawing.Point(4, 22);
			this.tabPM.Name = "tabPM";
			this.tabPM.Padding = new System.Windows.Forms.Padding(3);
			this.tabPM.Size = new System.Drawing.Size(765, 253);
			this.tabPM.TabIndex = 0;
			this.tabPM.Text = "PM";
			this.tabPM.UseVisualStyleBackColor = true;
			//
			//tabC1
			//
			this.tabC1.Controls.Add(this.dgvC1);
			this.tabC1.Location = new System.Drawing.Point(4, 22);
			this.tabC1.Name = "tabC1";
			this.tabC1.Padding = new System.Windows.Forms.Padding(3);
			this.tabC1.Size = new System.Drawing.Size(607, 320);
			this.tabC1.TabIndex = 1;
			this.tabC1.Text = "C1";
			this.tabC1.UseVisualStyleBackColor = true;
			//
			//tabC2
			//
			this.tabC2.Controls.Add(this.dgvC2);
			this.tabC2.Location = new System.Drawing.Point(4, 22);
			this.tabC2.Name = "tabC2";
			this.tabC2.Padding = new System.Windows.Forms.Padding(3);
			this.tabC2.Size = new System.Drawing.Size(607, 320);
			this.tabC2.TabIndex = 2;
			this.tabC2.Text = "C2";
			this.tabC2.UseVisualStyleBackColor = true;
			//
			//tabC3
			//
			this.tabC3.Controls.Add(this.dgvC3);
			this.tabC3.Location = new System.Drawing.Point(4, 22);
			this.tabC3.Name = "tabC3";
			this.tabC3.Padding = new System.Windows.Forms.Padding(3);
			this.tabC3.Size = new System.Drawing.Size(607, 320);
			this.tabC3.TabIndex = 3;
			this.tabC3.Text = "C3";
			this.tabC3.UseVisualStyleBackColor = true;
			//
			//dgvPM
			//
			this.dgvPM.AllowUserToAddRows = false;
			this.dgvPM.AllowUserToDeleteRows = false;
			this.dgvPM.AllowUserToResizeRows = false;
			dataGridViewCellStyle8.Format = "N2";
			this.dgvPM.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
			this.dgvPM.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.dgvPM.BackgroundColor = System.Drawing.Color.White;
			this.dgvPM.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.Format = "N2";
			dataGridViewCellStyle9.NullValue = null;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
			this.dgvPM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.Format = "N2";
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
			this.dgvPM.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvPM.Dock = DockStyle.Fill;
			this.dgvPM.Location = new System.Drawing.Point(3, 3);
			this.dgvPM.Name = "dgvPM";
			this.dgvPM.ReadOnly = true;
			this.dgvPM.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
			this.dgvPM.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
			this.dgvPM.Size = new System.Drawing.Size(759, 247);
			this.dgvPM.TabIndex = 0;
			//
			//dgvC1
			//
			this.dgvC1.AllowUserToAddRows = false;
			this.dgvC1.AllowUserToDeleteRows = false;
			this.dgvC1.BackgroundColor = System.Drawing.Color.White;
			this.dgvC1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvC1.Dock = DockStyle.Fill;
			this.dgvC1.Location = new System.Drawing.Point(3, 3);
			this.dgvC1.Name = "dgvC1";
			this.dgvC1.ReadOnly = true;
			this.dgvC1.Size = new System.Drawing.Size(601, 314);
			this.dgvC1.TabIndex = 0;
			//
			//dgvC2
			//
			this.dgvC2.AllowUserToAddRows = false;
			this.dgvC2.AllowUserToDeleteRows = false;
			this.dgvC2.BackgroundColor = System.Drawing.Color.White;
			this.dgvC2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvC2.Dock = DockStyle.Fill;
			this.dgvC2.Location = new System.Drawing.Point(3, 3);
			this.dgvC2.Name = "dgvC2";
			this.dgvC2.ReadOnly = true;
			this.dgvC2.Size = new System.Drawing.Size(601, 314);
			this.dgvC2.TabIndex = 0;
			//
			//dgvC3
			//
			this.dgvC3.AllowUserToAddRows = false;
			this.dgvC3.AllowUserToDeleteRows = false;
			this.dgvC3.BackgroundColor = System.Drawing.Color.White;
			this.dgvC3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvC3.Dock = DockStyle.Fill;
			this.dgvC3.Location = new System.Drawing.Point(3, 3);
			this.dgvC3.Name = "dgvC3";
			this.dgvC3.ReadOnly = true;
			this.dgvC3.Size = new System.Drawing.Size(601, 314);
			this.dgvC3.TabIndex = 0;
			//
			//FormMedir
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(773, 279);
			this.Controls.Add(this.tabs);
			this.Name = "FormMedir";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Medicion";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FormMedir_Load);
			this.Shown += new System.EventHandler(this.FormMedir_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMedir_FormClosing);
			this.tabs.ResumeLayout(false);
			this.tabPM.ResumeLayout(false);
			this.tabC1.ResumeLayout(false);
			this.tabC2.ResumeLayout(false);
			this.tabC3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvC1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvC2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvC3)).EndInit();
			this.ResumeLayout(false);

		}
		//DATOS que maneja el formulario
		DatosMedir DM;

		//Numero de formulario
		private int numeroform;

		//Settings de canal
		private CanalSettings CS;
		//Datos de los canales
		private DatosCanales DatosCanales;
		//Manejadores del evento de cierre
		private FormMedirClosingHandler CierraFormMedirEvent;

		/// <summary>
		/// The accessors combine and remove handlers on the private delegate field, so several
		/// listeners can subscribe at once.
		/// </summary>
		public event FormMedirClosingHandler Cierra_FormMedir
		{
			add
			{
				CierraFormMedirEvent = (FormMedirClosingHandler)System.Delegate.Combine(CierraFormMedirEvent, value);
			}
			remove
			{
				CierraFormMedirEvent = (FormMedirClosingHandler)System.Delegate.Remove(CierraFormMedirEvent, value);
			}
		}

		protected virtual void FormMedirClosing(MedirEventArgs e)
		{
			// With no subscribers the field is null, so closing raises nothing.
			if (CierraFormMedirEvent != null)
			{
				CierraFormMedirEvent(this, e);
			}
		}

		//CONSTRUCTORES
		public FormMedir(ref DatosMedir DMr, int numerodeform, DatosCanales DatosCanalesr)
		{
			// Must run before the bindings below, because the grids are created there.
			InitializeComponent();
			//DEFINIENDO clase datos de medir
			DM = DMr;
			//Cambiando el nombre de la forma
			this.Text = "Medición";
			//Poniendo la cabecera de nombres
			numeroform = numerodeform;
			this.DatosCanales = DatosCanalesr;
			//LLENANDO los datagrew
			this.dgvPM.DataSource = DM.LaTabla.Tables[0];
			this.dgvC1.DataSource = DM.LaTabla.Tables[1];
			this.dgvC2.DataSource = DM.LaTabla.Tables[2];
			this.dgvC3.DataSource = DM.LaTabla.Tables[3];
			this.dgvC1.ColumnHeadersDefaultCellStyle = this.dgvPM.ColumnHeadersDefaultCellStyle;
			this.dgvC2.ColumnHeadersDefaultCellStyle = this.dgvPM.ColumnHeadersDefaultCellStyle;
			this.dgvC3.ColumnHeadersDefaultCellStyle = this.dgvPM.ColumnHeadersDefaultCellStyle;
			this.dgvC1.DefaultCellStyle = this.dgvPM.DefaultCellStyle;
			this.dgvC2.DefaultCellStyle = this.dgvPM.DefaultCellStyle;
			this.dgvC3.DefaultCellStyle = this.dgvPM.DefaultCellStyle;
			this.dgvC1.RowHeadersDefaultCellStyle = this.dgvPM.RowHeadersDefaultCellStyle;
			this.dgvC2.RowHeadersDefaultCellStyle = this.dgvPM.RowHeadersDefaultCellStyle;
			this.dgvC3.RowHeadersDefaultCellStyle = this.dgvPM.RowHeadersDefaultCellStyle;
		}

		//FUNCIONES

		//Poniendo estilo en la columna del grid
		private void PonerEstiloEnDGV(ref dgvcustom dg, int compa)
		{
			// Rows are walked once per column, so the channel lookup and the row header assignment
			// repeat for every column. Column 0 is styled too before it is hidden at the end.
			foreach (DataGridViewColumn c in dg.Columns)
			{
				dg.Columns[c.Index].SortMode = DataGridViewColumnSortMode.NotSortable;
				dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				foreach (DataGridViewRow r in dg.Rows)
				{
					// Column 0 of each row holds the channel key, and a null value there would
					// throw on ToString. CS keeps the last row's settings after the loop ends.
					CS = ClaseINI.Canal(dg[0, r.Index].Value.ToString());
					// A Presicion of 3 gives format N3, so a value of 12.5 shows as 12.500.
					r.Cells[c.Index].Style.Format = "N" + CS.Presicion.ToString();
					if (ClaseINI.ColorCanal())
					{
						// compa picks which channel colour applies: 0 for PM, 1 for C1, 2 for C2
						// and 3 for C3. Any other value leaves the colour unchanged.
						if (compa == 0)
						{
							r.Cells[c.Index].Style.ForeColor = Color.FromArgb(CS.ColorPM);
						}
						if (compa == 1)
						{
							r.Cells[c.Index].Style.ForeColor = Color.FromArgb(CS.ColorC1);
						}
						if (compa == 2)
						{
							r.Cells[c.Index].Style.ForeColor = Color.FromArgb(CS.ColorC2);
						}
						if (compa == 3)
						{
							r.Cells[c.Index].Style.ForeColor = Color.FromArgb(CS.ColorC3);
						}
					}
					else
					{
						r.Cells[c.Index].Style.ForeColor = System.Drawing.Color.Black;
					}
					if (!this.DatosCanales.GMostrarAlias)
					{
						r.HeaderCell.Value = dg[0, r.Index].Value;
					}
					else
					{
						// With aliases on, a channel whose alias is Temp and whose unit is C gets
						// the header "Temp [C]".
						r.HeaderCell.Value = this.DatosCanales.GetAlias(dg[0, r.Index].Value.ToString()) + " [" + ClaseINI.Canal(dg[0, r.Index].Value.ToString()).Unidad + "]";
					}
				}
			}
			// The key column is hidden because its value already appears in the row header or was
			// used to look up the alias.
			dg.Columns[0].Visible = false;
			dg.RowHeadersWidth = 180;
			dg.AutoSize = true;
			dg.ClearSelection();
		}

		//Poniendo estilo para todos los grids
		public void PonerEstilo()
		{
			PonerEstiloEnDGV(ref this.dgvPM, 0);
			PonerEstiloEnDGV(ref this.dgvC1, 1);
			PonerEstiloEnDGV(ref this.dgvC2, 2);
			PonerEstiloEnDGV(ref this.dgvC3, 3);
		}

		private void FormMedir_Load(System.Object sender, System.EventArgs e)
		{
		}

		private void FormMedir_Shown(System.Object sender, System.EventArgs e)
		{
			// Styling waits until the form is shown and repeats on every tab switch. Each time,
			// all four grids are restyled, not just the visible one.
			PonerEstilo();
		}

		//EVENTOS en la forma de medicion
		private void tabs_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			PonerEstilo();
		}

		private void FormMedir_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Passes the number given to the constructor so the listener can tell which form
			// closed.
			FormMedirClosing(new MedirEventArgs(numeroform));
		}
	}
}
