// Stand-in for Microsoft.VisualBasic.PowerPacks.LineShape (Visual Basic Power Packs): a line from (X1,Y1) to (X2,Y2) drawn on its ShapeContainer.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// Draws one line in the set colour and dash style; every property setter asks the parent
    /// container to repaint.
    /// </summary>
    public class LineShape : Shape
    {
        Color borderColor = SystemColors.WindowText;
        DashStyle borderStyle = DashStyle.Solid;
        int x1, y1, x2, y2;

        public Color BorderColor { get { return borderColor; } set { borderColor = value; Odswiez(); } }
        public DashStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Odswiez(); } }
        public int X1 { get { return x1; } set { x1 = value; Odswiez(); } }
        public int Y1 { get { return y1; } set { y1 = value; Odswiez(); } }
        public int X2 { get { return x2; } set { x2 = value; Odswiez(); } }
        public int Y2 { get { return y2; } set { y2 = value; Odswiez(); } }

        internal override void Rysuj(Graphics g)
        {
            using (Pen pen = new Pen(borderColor) { DashStyle = borderStyle })
            {
                g.DrawLine(pen, x1, y1, x2, y2);
            }
        }
    }
}
