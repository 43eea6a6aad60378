using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UHPLCConverter
{
    /// <summary>
    /// A RichTextBox whose links are the ones InsertLink made: a click on one raises LinkClicked
    /// with "text#hyperlink", and the handler starts the part after '#'.
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
        private class Link
        {
            public int Start;
            public int Length;
            public string LinkText;
        }

        private readonly List<Link> links = new List<Link>();

        public RichTextBoxEx()
        {
            // Plain addresses in the text stay text; only inserted links are links.
            DetectUrls = false;
        }

        /// <summary>
        /// Puts text at position as a link. A selection that the caller made there is replaced.
        /// </summary>
        public void InsertLink(string text, string hyperlink, int position)
        {
            SelectionStart = position;
            SelectedText = text;
            Select(position, text.Length);
            SelectionColor = Color.Blue;
            SelectionFont = new Font(SelectionFont ?? Font, FontStyle.Underline);
            Select(position + text.Length, 0);
            links.Add(new Link { Start = position, Length = text.Length, LinkText = text + "#" + hyperlink });
        }

        /// <summary>
        /// The "text#hyperlink" of the link at a character index, or null.
        /// </summary>
        internal string LinkAt(int index)
        {
            foreach (Link link in links)
            {
                if (index >= link.Start && index < link.Start + link.Length)
                {
                    return link.LinkText;
                }
            }
            return null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            string linkText = LinkAt(GetCharIndexFromPosition(e.Location));
            if (e.Button == MouseButtons.Left && linkText != null)
            {
                OnLinkClicked(new LinkClickedEventArgs(linkText));
            }
            base.OnMouseUp(e);
        }
    }
}
