using System;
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
    }
}
