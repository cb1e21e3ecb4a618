namespace Programmatore_ZalreTec.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Classe di accesso alle risorse del programma (Properties\Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        /// <summary>
        /// ResourceManager delle risorse del programma.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Programmatore_ZalreTec.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Icona della finestra di anteprima di stampa.
        /// </summary>
        internal static Icon Dalvidor
        {
            get { return (Icon)ResourceManager.GetObject("Dalvidor"); }
        }
    }
}
