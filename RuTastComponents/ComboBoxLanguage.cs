using System.ComponentModel;
using System.Windows.Forms;


namespace RuTastComponents
{
	/// <summary>
	/// ComboBox containing all the cultures recognised by .NET
	/// </summary>
    public class ComboBoxLanguage : ComboBox, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Holds designer-created components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ComboBoxLanguage()
            : base()
        {
            InitializeComponent();

            // DropDownList lets the user pick only from the list, with no free text entry.
            DropDownStyle = ComboBoxStyle.DropDownList;
            MaxDropDownItems = 30;
        }
        // <summary>
        // populate the control
        //</summary>
        public void Populate()
        {
            // Clearing first means repeated calls do not add duplicate entries.
            if (Items.Count > 0)
            {
                Items.Clear();
            }

            LanguageNames lNames = new LanguageNames();

            // Items are added in LanguageNames order, so a selected index follows that order
            // rather than any sorting.
            foreach (string item in lNames.Items)
            {
                Items.Add(item);
            }
        }
        #region ISupportInitialize Members

        public void BeginInit()
        {
        }

        /// <summary>
        /// populate the control when it is finished initializing
        /// </summary>
        public void EndInit()
        {
            // Populating happens only after designer initialization ends, so the items are not
            // added while the designer is still setting properties.
            Populate();
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
