using System;
using System.Drawing;
using System.Windows.Forms;

namespace PenWidthDemo
{
    public class frmMain : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            InitializeComponent();
            // Painting into a back buffer keeps the two passes from flickering during resize.
            this.DoubleBuffered = true;
            // Every point depends on ClientSize, so the whole client area must repaint on resize.
            // Without this, only the newly exposed strips would be redrawn.
            this.SetStyle(ControlStyles.ResizeRedraw, true);    // soll sich nach Veränderung des Fenster wieder neu zeichnen
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Point[] PointArray = new Point[4];  //define array of points to draw
            Size mySize = this.ClientSize;
            // Integer division runs before the multiply, so the values truncate. For example,
            // Height 403 gives 403/4=100, then *3=300, and Width 503 with /5*4 gives 400. All
            // points are recomputed from ClientSize on every paint.
            PointArray[0] = new Point(mySize.Width / 5, mySize.Height / 4 * 3);
            PointArray[1] = new Point(mySize.Width / 2, mySize.Height / 4);
            PointArray[2] = new Point(mySize.Width / 5 * 4, mySize.Height / 4 * 3);
            PointArray[3] = new Point(mySize.Width / 5 * 2, mySize.Height / 4 * 3);

            if (myDoppelklickTrigger == false)  // um Linien einzeln zu zeichnen, z.B. bei unterschiedlichen Farben innerhalb einer Line
            {
                Pen penBlack = new Pen(Color.Black, 15);
                // The loop stops at Length-2 because each segment reads point i+1. Four points
                // give three segments.
                for (int i = 0; i <= PointArray.Length - 2; i++)
                    e.Graphics.DrawLine(penBlack, PointArray[i].X, PointArray[i].Y, PointArray[i + 1].X, PointArray[i + 1].Y);

                // The yellow pass must come after the black pass so the thin line is drawn on top
                // of the thick one.
                Pen penYellow = new Pen(Color.Yellow, 1);
                for (int i = 0; i <= PointArray.Length - 2; i++)
                    e.Graphics.DrawLine(penYellow, PointArray[i].X, PointArray[i].Y, PointArray[i + 1].X, PointArray[i + 1].Y);
                penBlack.Dispose();
                penYellow.Dispose();
            }
            else   // soll Linien nach Möglichkeit zu einer Line machen, mit mehreren Farben innerhalb der Line funktioniert es nicht!
            {
                Pen penBlack = new Pen(Color.Black, 15);
                System.Drawing.Drawing2D.GraphicsPath GraphicsPath1 = new System.Drawing.Drawing2D.GraphicsPath();
                for (int i = 0; i <= PointArray.Length - 2; i++)
                     GraphicsPath1.AddLine(PointArray[i].X, PointArray[i].Y, PointArray[i + 1].X, PointArray[i + 1].Y);
                e.Graphics.DrawPath(penBlack, GraphicsPath1);

                Pen penYellow = new Pen(Color.Yellow, 1);
                e.Graphics.DrawPath(penYellow, GraphicsPath1);
                penBlack.Dispose();
                penYellow.Dispose();
                GraphicsPath1.Dispose();
            }
        }

        private bool myDoppelklickTrigger = false;
        protected override void OnDoubleClick(EventArgs e)
        {
            // Each double-click flips between separate segments and the joined path.
            myDoppelklickTrigger = !myDoppelklickTrigger;
            this.Invalidate();  // Fenster wird neu gezeichnet, löst OnPaint aus
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

        #endregion
    }
}
