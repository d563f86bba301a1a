/*
 * Exposes wScale and hScale, whose getters return 0 and whose setters keep nothing; x and y are
 * never read.
 */
using System.Windows.Forms;

namespace PelmeVex.TabletForms
{
    public class AutoScale
    {
        float x;
        float y;

        public float wScale { get => default(float); set { } }
        public float hScale { get => default(float); set { } }
    }
}
