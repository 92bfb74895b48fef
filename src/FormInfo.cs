/*
 * Fills four read-only text boxes with details of up to four loaded items, then raises the window
 * when it is first shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FireLog
{
    public partial class FormInfo : Form
    {
        private List<Comps> ListaComps;

        public FormInfo(ref List<Comps> ListaCompsr)
        {
            InitializeComponent();

            ListaComps = ListaCompsr;
            string[] texto;
            
            // Indexes 0 to 3 map to the PM, C1, C2 and C3 boxes, so the list needs at least four
            // entries.
            if(ListaComps[0].Load)
            {
                
                texto = ListaComps[0].Texto.Split("/".ToCharArray());
                // Texto must split on '/' into at least three pieces; "f/2/10" shows f as source
                // file, 2 as lap or test, 10 as time. Extra pieces are ignored.
                rtbPM.Text = texto[0] + " ----> Archivo ORIGEN\n" + texto[1] + " ----> Vuelta / Test \n" + texto[2] + "----> Tiempo";
            }
            if (ListaComps[1].Load)
            {
                
                texto = ListaComps[1].Texto.Split("/".ToCharArray());
                rbC1.Text = texto[0] + " ----> Archivo ORIGEN\n" + texto[1] + " ----> Vuelta / Test \n" + texto[2] + "----> Tiempo";
            }

            if (ListaComps[2].Load)
            {
               
                texto = ListaComps[2].Texto.Split("/".ToCharArray());
                rbC2.Text = texto[0] + " ----> Archivo ORIGEN\n" + texto[1] + " ----> Vuelta / Test \n" + texto[2] + "----> Tiempo";
            }

            if (ListaComps[3].Load)
            {
                
                texto = ListaComps[3].Texto.Split("/".ToCharArray());
                rbC3.Text = texto[0] + " ----> Archivo ORIGEN\n" + texto[1] + " ----> Vuelta / Test \n" + texto[2] + "----> Tiempo";
            }
        }

        private void FormInfo_Shown(object sender, EventArgs e)
        {
            
            // Raises the window above the others once it has been displayed.
            BringToFront();
        }


       
    }
}
