/*
 * Checks that ClaseINI keeps its settings: the first start copies the default INI to the user's
 * file, saved channel settings survive a restart, and missing sections come back with default
 * values. A restart is a fresh AppDomain from Entorno.NuevoInicio, where ClaseINI loads again from
 * the file, and results come back out through SetData and GetData.
 */
using System;
using System.IO;
using Xunit;

namespace FireLog.Tests
{
    public class ClaseINITests
    {
        public ClaseINITests()
        {
            Entorno.Preparar();
        }

        [Fact]
        public void PrimerInicioCopiaElINIPorDefectoAlArchivoDelUsuario()
        {
            string usuario = Path.Combine(Entorno.Home, "firelog_config.xxx");
            // Deleting the user file makes the new domain a first start.
            File.Delete(usuario);
            AppDomain dominio = Entorno.NuevoInicio(() => AppDomain.CurrentDomain.SetData("ver", ClaseINI.ver()));
            Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "firelog_config.ini")), File.ReadAllText(usuario));
            Assert.Equal(1, (int)dominio.GetData("ver"));
            AppDomain.Unload(dominio);
        }

        [Fact]
        public void CanalCambiadoYGuardadoSeLeeTrasRecargar()
        {
            CanalSettings velo = ClaseINI.Canal("velo");
            velo.Alias = "Velocidad";
            velo.ColorC2 = -16744448;
            velo.Max = 250;
            // Hands the changed settings back to ClaseINI; Save then writes them to the file the
            // new domain reads.
            ClaseINI.Canal(velo);
            ClaseINI.Save();

            AppDomain dominio = Entorno.NuevoInicio(() =>
            {
                CanalSettings leido = ClaseINI.Canal("velo");
                AppDomain.CurrentDomain.SetData("leido", leido.Alias + "|" + leido.ColorC2 + "|" + leido.Max + "|" + leido.Interno);
            });
            Assert.Equal("Velocidad|-16744448|250|True", dominio.GetData("leido"));
            AppDomain.Unload(dominio);
        }

        [Fact]
        public void SeccionQueFaltaSeCreaConSusValoresPorDefecto()
        {
            // mat4 has no section yet, so these are the defaults ClaseINI creates for it.
            CanalSettings mat = ClaseINI.Canal("mat4");
            Assert.True(mat.mat);
            Assert.False(mat.Interno);
            Assert.Equal("CM_mat4", mat.matkey);
            Assert.Equal("0", ClaseINI.CanalM(mat.matkey).ecuacion);

            CanalSettings aux = ClaseINI.Canal("Aux1");
            Assert.True(aux.Interno);
            Assert.False(aux.mat);

            Assert.Equal(new System.Drawing.Rectangle(0, 0, 300, 300), ClaseINI.Ventana("VentanaNueva"));
        }
    }
}
