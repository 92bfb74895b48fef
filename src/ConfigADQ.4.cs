/*
 * Handles the events of a serial acquisition setup form. Picking an entry in either channel combo
 * fills its data box with a preset, and the data boxes' key filters block typing for entries 4 and
 * 5. The connect button and the serial commands share serialPort1, and any write failure ends in
 * SetDesconectado. Radio buttons clear the guardado flag and enable the save button. PonerEstilo
 * turns a comma-separated millisecond record into a two-row grid and copies the raw numbers into
 * MemRef.
 */
using System;
using System.Windows.Forms;

namespace FireLog
{
	public partial class ConfigADQ : Form
	{
		private void comboBoxcanalL2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each index sets its own preset; indexes above 5, or -1 with nothing selected, leave
			// the text as it is.
			if (this.comboBoxcanalL2.SelectedIndex == 0)
			{
				this.textBoxdatoL2.Text = "";
			}
			if (this.comboBoxcanalL2.SelectedIndex == 1)
			{
				this.textBoxdatoL2.Text = "200";
			}
			if (this.comboBoxcanalL2.SelectedIndex == 2)
			{
				this.textBoxdatoL2.Text = "8000";
			}
			if (this.comboBoxcanalL2.SelectedIndex == 3)
			{
				this.textBoxdatoL2.Text = "5";
			}
			if (this.comboBoxcanalL2.SelectedIndex == 4)
			{
				// For entries 4 and 5 the box is emptied, and textBoxdatoL2_KeyPress then rejects
				// every key.
				this.textBoxdatoL2.Text = "";
				this.textBoxdatoL2.MaxLength = 0;
			}
			if (this.comboBoxcanalL2.SelectedIndex == 5)
			{
				this.textBoxdatoL2.Text = "";
				this.textBoxdatoL2.MaxLength = 0;
			}
		}

		private void comboBoxcanalL1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same presets as the L2 handler; entries 4 and 5 pair with textBoxdatoL1_KeyPress,
			// which then rejects all typing.
			if (this.comboBoxcanalL1.SelectedIndex == 0)
			{
				this.textBoxdatoL1.Text = "";
			}
			if (this.comboBoxcanalL1.SelectedIndex == 1)
			{
				this.textBoxdatoL1.Text = "200";
			}
			if (this.comboBoxcanalL1.SelectedIndex == 2)
			{
				this.textBoxdatoL1.Text = "8000";
			}
			if (this.comboBoxcanalL1.SelectedIndex == 3)
			{
				this.textBoxdatoL1.Text = "5";
			}
			if (this.comboBoxcanalL1.SelectedIndex == 4)
			{
				this.textBoxdatoL1.Text = "";
				this.textBoxdatoL1.MaxLength = 0;
			}
			if (this.comboBoxcanalL1.SelectedIndex == 5)
			{
				this.textBoxdatoL1.Text = "";
				this.textBoxdatoL1.MaxLength = 0;
			}
		}

		private void bconectar_Click(object sender, EventArgs e)
		{
			// The button caption decides the action; disconnecting only sets the Estado string and
			// calls nothing on the port here.
			if (this.bconectar.Text == "Conectar")
			{
				this.Conectar();
			}
			else
			{
				this.Estado = "DESCONECTAR";
			}
		}

		private void buttonleeconfig_Click(object sender, EventArgs e)
		{
			try
			{
				// A failed write shows an error and puts the form into the disconnected state.
				this.serialPort1.Write("$GEVER\n");
				this.labelestado.Text = "LEYENDO CONFIG";
			}
			catch
			{
				MessageBox.Show("Error en la comunicación!");
				this.SetDesconectado();
			}
		}

		private void buttonceroaux1_Click(object sender, EventArgs e)
		{
			this.buttonceroaux1.Enabled = false;
		}

		private void buttonceroaux2_Click(object sender, EventArgs e)
		{
			this.buttonceroaux2.Enabled = false;
		}

		private void button100aux1_Click(object sender, EventArgs e)
		{
			this.button100aux1.Enabled = false;
		}

		private void button100aux2_Click(object sender, EventArgs e)
		{
			this.button100aux2.Enabled = false;
		}

		private void textBoxdatoL3_KeyPress_1(object sender, KeyPressEventArgs e)
		{
			// Digits and control characters such as backspace pass; all other keys are dropped.
			if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void textBoxdatoL1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Entries 4 and 5 block all keys, control keys included, so these boxes stay empty.
			if (this.comboBoxcanalL1.SelectedIndex == 4 || this.comboBoxcanalL1.SelectedIndex == 5)
			{
				e.Handled = true;
			}
			else if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void textBoxdatoL2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.comboBoxcanalL2.SelectedIndex == 4 || this.comboBoxcanalL2.SelectedIndex == 5)
			{
				e.Handled = true;
			}
			else if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void tabPagebasico_Click(object sender, EventArgs e)
		{
		}

		private void radioINIBOTON_CheckedChanged(object sender, EventArgs e)
		{
			// Any change marks the setup unsaved and re-enables saving.
			this.guardado = false;
			this.buttonguardar.Enabled = true;
			this.numericUpDownVeloInicio.Enabled = false;
		}

		private void radioBAuto_CheckedChanged(object sender, EventArgs e)
		{
			this.guardado = false;
			this.buttonguardar.Enabled = true;
			// This handler and radioBKart_CheckedChanged write tipopista without checking which
			// button is checked.
			this.DatosADQ.tipopista = true;
		}

		private void radioBKart_CheckedChanged(object sender, EventArgs e)
		{
			this.guardado = false;
			this.buttonguardar.Enabled = true;
			this.DatosADQ.tipopista = false;
		}

		private void bsetver_Click(object sender, EventArgs e)
		{
			int num = 0;
			try
			{
				this.serialPort1.Write("$SEVER\n");
				this.labelestado.Text = "VERSION!";
				// The version line is padded with spaces to 512 characters, the newline included;
				// "1.2" counts 4 and gets 508 spaces. The "$SEVER" line is not counted, and a
				// version of 511 or more characters gets no padding.
				this.serialPort1.Write(this.tboxversion.Text + "\n");
				num += this.tboxversion.Text.Length + 1;
				while (num < 512)
				{
					this.serialPort1.Write(" ");
					for (int i = 0; i < 100000; i++)
					{
					}
					num++;
				}
			}
			catch
			{
				MessageBox.Show("Error en la comunicación!");
				this.SetDesconectado();
			}
		}

		private void PonerEstilo(string s)
		{
			// Field 1 is the V time. Fields 2 through Length-3 become columns P0, P1 and so on,
			// and the last two fields are skipped. For "x,90000,0,61000,a,b" only P1 is made,
			// holding "01:01.000".
			string[] array = s.Split(",".ToCharArray());
			this.dgvvref.Rows.Clear();
			this.dgvvref.Columns.Clear();
            this.dgvvref.Columns.Add("V", "V");
			// This runs while only column V exists, so only V is set as not sortable.
			foreach (DataGridViewColumn column in this.dgvvref.Columns)
			{
				column.SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			this.dgvvref.Rows.Add();
			this.dgvvref.Rows[this.dgvvref.Rows.Count - 1].Cells["V"].Value = this.MSstring_a_string(array[1]);
			// A zero field gets no column, so the second loop must use the same test or it would
			// look up a column that does not exist.
			for (int i = 2; i < array.Length - 2; i++)
			{
				if (array[i] != "0")
				{
					this.dgvvref.Columns.Add("P" + Convert.ToString(i - 2), "P" + Convert.ToString(i - 2));
                    this.dgvvref.Rows[this.dgvvref.Rows.Count - 1].Cells["P" + Convert.ToString(i - 2)].Value = this.MSstring_a_string(array[i]);
				}
			}
            this.dgvvref.Rows[this.dgvvref.Rows.Count - 1].HeaderCell.Value = "MEJOR";
            this.dgvvref.Rows.Add();
            this.dgvvref.Rows[this.dgvvref.Rows.Count - 1].Cells["V"].Value = this.MSstring_a_string(array[1]);
            for (int i = 2; i < array.Length - 2; i++)
			{
				if (array[i] != "0")
				{
                    this.dgvvref.Rows[this.dgvvref.Rows.Count - 1].Cells["P" + Convert.ToString(i - 2)].Value = this.MSstring_a_string(array[i]);
				}
			}
			// MemRef gets fields 1 through Length-3 in order, zeros included, so it needs at least
			// Length-3 slots.
			for (int i = 1; i < array.Length - 2; i++)
			{
				this.MemRef[i - 1] = Convert.ToInt32(array[i]);
			}
            this.dgvvref.Rows[this.dgvvref.Rows.Count - 1].HeaderCell.Value = "V REF";
            // Both rows hold the same values, but only the second, "V REF", row is set as
            // editable.
            this.dgvvref.Rows[this.dgvvref.Rows.Count - 1].ReadOnly = false;
            this.dgvvref.CommitEdit(DataGridViewDataErrorContexts.Commit);
            this.dgvvref.Refresh();
            this.dgvvref.Update();
			base.Update();
		}

		private string Tiempo_a_string(int tiempo)
		{
			// 83456 ms gives 83 s and 456 ms, then 1 min and 23 s, so "01:23.456".
			int num = tiempo / 1000;
			int num2 = tiempo - num * 1000;
			int num3 = num / 60;
			num -= num3 * 60;
			return num3.ToString("00") + ":" + num.ToString("00") + "." + num2.ToString("000");
		}

		private string MSstring_a_string(string tiempos)
		{
			// Same split as Tiempo_a_string, but it parses a string first, and Convert.ToInt32
			// throws on text that is not a number.
			int num = Convert.ToInt32(tiempos);
			int num2 = num / 1000;
			int num3 = num - num2 * 1000;
			int num4 = num2 / 60;
			num2 -= num4 * 60;
			return num4.ToString("00") + ":" + num2.ToString("00") + "." + num3.ToString("000");
		}

		private int MMSSmmm_a_mili(string s)
		{
			return 0;
		}

		private void dgvvref_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			MessageBox.Show("Tterminó");
			foreach (DataGridViewColumn item in this.dgvvref.Columns)
			{
                DataGridViewColumn dataGridViewColumn = (DataGridViewColumn)item;
			}
		}

		private void ConfigADQ_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void labelaviso_DoubleClick(object sender, EventArgs e)
		{
			// The version box and its send button are shown and hidden together.
			if (this.tboxversion.Visible)
			{
				this.tboxversion.Visible = false;
				this.bsetver.Visible = false;
			}
			else
			{
				this.tboxversion.Visible = true;
				this.bsetver.Visible = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components holds the designer-created components and is disposed only on an explicit
			// Dispose call.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
