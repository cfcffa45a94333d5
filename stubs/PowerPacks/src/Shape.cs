// Stand-in for Microsoft.VisualBasic.PowerPacks.Shape (Visual Basic Power Packs): the base of shapes drawn by a ShapeContainer.
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape : System.ComponentModel.Component
    {
        public string Name { get; set; }

        /// <summary>The container that draws this shape; set when the shape is added to its Shapes.</summary>
        public ShapeContainer Parent { get; internal set; }

        protected void Odswiez()
        {
            Parent?.Invalidate();
        }

        internal abstract void Rysuj(Graphics g);
    }
}
