/*
 * A WinForms group box that paints its own caption and a rounded border in a configurable color,
 * red by default. OnPaint draws the caption text near the top left, then a frame whose top edge
 * sits at half the caption height. The frame's top line starts to the right of the caption, so the
 * border has a gap where the text sits.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VirtuControlPanel.Custom_contols
{
    public class GroupBox_VelvaVia : GroupBox
    {

        #region properties

        /// <summary>
        /// Backing field read by OnPaint; the setter does not invalidate the control, so a new
        /// color shows on the next repaint.
        /// </summary>
        private Color borderColor;
        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                this.borderColor = value;
            }
        }

        #endregion

        #region built in routines

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        public GroupBox_VelvaVia()
        {
            InitializeComponent();
            this.borderColor = Color.FromArgb(218,31,40);
        }

        /// <summary>
        /// base.OnPaint is not called, so the caption and path below are all that gets drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            
            const int interval = 5;
            const int width = 10;
            Size tSize = System.Windows.Forms.TextRenderer.MeasureText(this.Text, this.Font);
            Rectangle borderRect = this.ClientRectangle;
            // Caption starts 15 pixels in from the left: the 10-pixel corner diameter plus one
            // interval.
            borderRect.X += (10 + interval);
            borderRect.Width = tSize.Width;
            borderRect.Height = tSize.Height;
            e.Graphics.DrawString(this.Text,this.Font,new SolidBrush(this.ForeColor),borderRect);


            // Frame rectangle: shifted down by half the text height so the top edge runs through
            // the caption's middle, then inset 2 pixels on every side.
            Rectangle rect = this.ClientRectangle;
            rect.Y += (tSize.Height / 2);
            rect.Height -= (tSize.Height / 2);
            rect.Inflate(-2, -2);

            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            // With client (0,0,200,100) and a 40x14 caption, rect becomes (2,9,196,89), and this
            // line runs from x=67 (2+5+15+40+5) to x=193, leaving the caption's span, x=15 to 55,
            // with a margin each side.
            gp.AddLine(rect.X + width/2 + 10 + interval + tSize.Width + interval ,rect.Y, rect.X + rect.Width - width/2, rect.Y);
            gp.AddArc((rect.X + rect.Width) - width, rect.Y, width, width, 270, 90);
            gp.AddArc((rect.X + rect.Width) - width, (rect.Y + rect.Height) - width, width, width, 0, 90);
            gp.AddArc(rect.X, (rect.Y + rect.Height) - width, width, width, 90, 90);
            gp.AddArc(rect.X, rect.Y, width, width, 180, 90);
            // Zero-length line ending at the top-left arc's end; the path is left open, which
            // keeps the caption gap.
            gp.AddLine(rect.X + width/2, rect.Y,rect.X + width/2,rect.Y);

            Pen borderPen = new Pen(this.borderColor);
            e.Graphics.DrawPath(borderPen, gp);

        }

    }
}
