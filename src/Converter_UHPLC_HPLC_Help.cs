/*
 * HelpForm shows RTF help text in a borderless popup placed at a given mouse point. It starts
 * fully transparent. After Load, a timer grows the form and text box 30 pixels per tick while the
 * text box's vertical scroll bar style bit is set. Once that bit is clear, the tick places the
 * form by the screen half the point lies in, turns two fixed strings into links and makes the form
 * opaque. A mouse press and release with no move between them closes the form, and so does the
 * mouse leaving the text. ConstantColorTextBox repaints its text in one chosen color after each
 * paint, also when disabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using UHPLCConverter.Resources;
using System.Diagnostics;

namespace UHPLCConverter
{
    public partial class HelpForm : Form
    {
        /// <summary>
        /// Style bits tested against the value GetWindowLong returns for GWL_STYLE.
        /// </summary>
        private const int WS_HSCROLL = 0x100000;
        private const int WS_VSCROLL = 0x200000;
        private const int  GWL_STYLE = -16;

        /// <summary>
        /// Set on mouse down and cleared by any mouse move, so MouseUp closes only on a click made
        /// without moving.
        /// </summary>
        private bool    bAllowToClose;
        private Point   pFormLocation;
        
        [DllImport("user32", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
        private extern static int GetWindowLong(IntPtr hwnd, int nIndex);

        public HelpForm(string rtfText, Point mousePos)
        {
            InitializeComponent();

            rtbHelpText.Rtf = rtfText;
            bAllowToClose = false;
            // Kept invisible until the timer has finished sizing and placing the form.
            Opacity = 0.0;
            pFormLocation = mousePos;
        }

        private void rtbHelpText_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            string strUrl = e.LinkText;
            // For link text of the form "shown#target", only the part after '#' is opened; a '#'
            // at position 0 or no '#' keeps the whole text.
            int idx = e.LinkText.IndexOf('#');

            if (idx > 0)
            {
                strUrl = e.LinkText.Remove(0, idx+1);
            }

            Process.Start( strUrl);
        }

        private void rtbHelpText_MouseDown(object sender, MouseEventArgs e)
        {
            bAllowToClose = true;
        }

        private void rtbHelpText_MouseMove(object sender, MouseEventArgs e)
        {
            bAllowToClose = false;
        }

        private void rtbHelpText_MouseUp(object sender, MouseEventArgs e)
        {
            if (bAllowToClose == true)
                this.Close();
        }

        internal static bool IsVerticalScrollBarVisible(Control ctrl)
        {
            // Reading Handle would create the window, so a control without a handle is reported as
            // having no scroll bar.
            if (ctrl.IsHandleCreated != true)
                return false;

            int nStyle = GetWindowLong(ctrl.Handle, GWL_STYLE);

            return ((nStyle & WS_VSCROLL) != 0);
        }

        private void HelpForm_Load(object sender, EventArgs e)
        {
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Grows by 30 pixels on each tick until all text fits; the designer's 10 ms interval
            // makes this quick while the form is still transparent.
            if (IsVerticalScrollBarVisible(rtbHelpText))
            {
                Height += 30;
                rtbHelpText.Height += 30;
                rtbHelpText.Refresh();
            }
            else
            {
                timer1.Stop();

                int h, w;

                h = Screen.PrimaryScreen.Bounds.Height / 2;

                w = Screen.PrimaryScreen.Bounds.Width / 2;

                // Places the form on the side of the point toward the screen centre. On a
                // 1920-wide screen, w is 960; a point at X=1200 puts the form's right edge at
                // 1200.
                if (w > pFormLocation.X)
                {
                    Left = pFormLocation.X;
                }
                else
                {
                    Left = pFormLocation.X-Width;
                }

                if (h > pFormLocation.Y )
                {
                    Top = pFormLocation.Y;
                }
                else
                {
                    Top = pFormLocation.Y - Height;
                }

                string searchString  = "info@vendor.example";
                string insertString = "mailto:info@vendor.example";

                // Only the last occurrence of each string is turned into a link.
                int index = rtbHelpText.Text.LastIndexOf(searchString);

                if (index >= 0)    
                {
                    rtbHelpText.SelectionStart = index;
                    rtbHelpText.SelectionLength = searchString.Length;
                    rtbHelpText.SelectedText.Remove(0);
                    // InsertLink is given the shown text, the link target and the position where
                    // the plain text was selected.
                    rtbHelpText.InsertLink(searchString, insertString, index);
                }

                searchString  = "www.vendor.example";
                insertString = "http://www.vendor.example";

                index = rtbHelpText.Text.LastIndexOf(searchString);

                if (index >= 0)
                {
                    rtbHelpText.SelectionStart = index;
                    rtbHelpText.SelectionLength = searchString.Length;
                    rtbHelpText.SelectedText.Remove(0);
                    rtbHelpText.InsertLink(searchString, insertString, index);
                }

                // Moves the caret to the end of the text once the links are inserted.
                rtbHelpText.SelectionStart = rtbHelpText.Text.Length;
                Opacity = 1.0;
            }

        }

        /// <summary>
        /// Leaving the text area closes the popup, so it disappears as soon as the mouse moves off
        /// it.
        /// </summary>
        private void rtbHelpText_MouseLeave(object sender, EventArgs e)
        {
            Close();
        }
    }

    public class ConstantColorTextBox : TextBox
    {
	    /// <summary>
	    /// Handled after the base paint so the custom text drawing lands on top of the native text.
	    /// </summary>
	    private const int WM_PAINT = 0xF;
        	
	    private Color constantForeColor;

        public ConstantColorTextBox()
            : base()
	    {
            // Defaults to black until ConstantForeColor is set.
            constantForeColor = Color.Black;
	    }

        public Color ConstantForeColor
        {
            get
            {
                return constantForeColor;
            }
            set
            {
                constantForeColor = value;
                // Invalidate forces a repaint so the new color shows at once.
                Invalidate();
            }
        }
	    protected override void WndProc(ref Message m)
	    {
		    base.WndProc(ref m);
		
		    if(m.Msg == WM_PAINT)
		    {
			    // Skips the overdraw when the control paints itself through UserPaint.
			    if(!GetStyle(ControlStyles.UserPaint)) 
			    {
				    using(Graphics g = CreateGraphics())
				    using(SolidBrush cBrush = new SolidBrush(constantForeColor))
				    {
					    TextFormatFlags flags = TextFormatFlags.EndEllipsis |
						    TextFormatFlags.NoPadding;

					    // Shifts the text rectangle 1 pixel down, and also 1 right for left
					    // alignment, before drawing.
					    Rectangle rTextRectangle = ClientRectangle;
					
					    switch(TextAlign)
					    {
						    case HorizontalAlignment.Center:
							    flags |= TextFormatFlags.HorizontalCenter;
							    rTextRectangle.Offset(0, 1);
							    break;
						    case HorizontalAlignment.Left:
							    flags |= TextFormatFlags.Left;
							    rTextRectangle.Offset(1, 1);
							    break;
						    case HorizontalAlignment.Right:
							    flags |= TextFormatFlags.Right;
							    rTextRectangle.Offset(0, 1);
							    break;
					    } 

					    Color cBackColor;
					    // Disabled boxes get ButtonFace as the background while the text keeps
					    // constantForeColor.
					    if(Enabled)
						    cBackColor = BackColor;
					    else
						    cBackColor = SystemColors.ButtonFace;

					    TextRenderer.DrawText(g,
						    Text,
						    Font,
						    rTextRectangle,
						    constantForeColor,
						    cBackColor,
						    flags);
				    }
			    }
		    }
	    }
    }
}
