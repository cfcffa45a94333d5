// Stand-in for Microsoft.VisualBasic.PowerPacks.ShapeContainer (Visual Basic Power Packs): a control that draws the shapes it holds.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// Paints the shapes of its collection in insertion order over a transparent background; adding
    /// a shape sets its Parent and repaints.
    /// </summary>
    public class ShapeContainer : UserControl
    {
        public ShapeCollection Shapes { get; }

        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = System.Drawing.Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes)
            {
                shape.Rysuj(e.Graphics);
            }
        }
    }

    public class ShapeCollection : Collection<Shape>
    {
        readonly ShapeContainer wlasciciel;

        internal ShapeCollection(ShapeContainer wlasciciel)
        {
            this.wlasciciel = wlasciciel;
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape shape in shapes)
            {
                Add(shape);
            }
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = wlasciciel;
            wlasciciel.Invalidate();
        }
    }
}
