// Stand-in for the Bunifu UI library's flat button, which no package registry here serves.
// Written from what DeliveryNoteEdit uses: it draws ButtonText and Iconimage on Normalcolor, takes
// the hover colours while the mouse is over it and raises Click. The other properties only keep
// the values they are given.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bunifu.Framework.UI
{
    public class BunifuFlatButton : Control
    {
        private bool hover;

        public Color Activecolor { get; set; }
        public int BorderRadius { get; set; }
        public string ButtonText { get; set; } = "";
        public Color DisabledColor { get; set; }
        public Color Iconcolor { get; set; }
        public Image Iconimage { get; set; }
        public Image Iconimage_right { get; set; }
        public Image Iconimage_right_Selected { get; set; }
        public Image Iconimage_Selected { get; set; }
        public int IconMarginLeft { get; set; }
        public int IconMarginRight { get; set; }
        public bool IconRightVisible { get; set; }
        public double IconRightZoom { get; set; }
        public bool IconVisible { get; set; }
        public double IconZoom { get; set; }
        public bool IsTab { get; set; }
        public Color Normalcolor { get; set; }
        public Color OnHovercolor { get; set; }
        public Color OnHoverTextColor { get; set; }
        public bool selected { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public Color Textcolor { get; set; }
        public Font TextFont { get; set; }

        public BunifuFlatButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(hover ? OnHovercolor : Normalcolor);
            int left = 0;
            if (IconVisible && Iconimage != null)
            {
                int side = (int)(Height * IconZoom / 100);
                e.Graphics.DrawImage(Iconimage, (ButtonText == "" ? (Width - side) / 2 : 4), (Height - side) / 2, side, side);
                left = 4 + side;
            }
            TextRenderer.DrawText(e.Graphics, ButtonText, TextFont ?? Font, new Rectangle(left + 4, 0, Width - left - 4, Height),
                hover ? OnHoverTextColor : Textcolor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            base.OnPaint(e);
        }
    }
}
