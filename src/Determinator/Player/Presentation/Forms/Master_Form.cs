using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Common;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    /// <summary>
    /// The base of every form: it is owned by the form that opens it and, while AdjustSize is
    /// set, opens over it at the same place and size, as one screen following another.
    /// </summary>
    public class Master_Form : Form
    {
        private bool _Closing;

        /// <summary>
        /// A form without owner, such as the main window.
        /// </summary>
        public Master_Form() : this(null)
        {
        }

        public Master_Form(Form owner)
        {
            Owner = owner;
            AdjustSize = true;
        }

        public bool AdjustSize { get; set; }

        public void SkinForm()
        {
            Skin.SkinForm(this);
        }

        /// <summary>
        /// The bounds are taken before the Load handlers run, so a form's own Load can still size
        /// it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (AdjustSize && Owner != null)
            {
                StartPosition = FormStartPosition.Manual;
                Bounds = Owner.Bounds;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// A size below MinimumSize is lifted to it, as Windows does and mono does not.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, Math.Max(width, MinimumSize.Width), Math.Max(height, MinimumSize.Height), specified);
        }

        /// <summary>
        /// Under mono, Application.Exit raises Closing again on the form whose Closing handler
        /// called it, as the main window's does; the inner call is passed over, so Exit does not
        /// recurse without end.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (_Closing)
            {
                return;
            }
            _Closing = true;
            try
            {
                base.OnClosing(e);
            }
            finally
            {
                _Closing = false;
            }
        }
    }
}
