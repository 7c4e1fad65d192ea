using System;
using System.Windows.Forms;

namespace GostGui
{
    public partial class EnterSBlockForm : Form
    {
        private uint[][] _sBlock;

        public EnterSBlockForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set, the table is shown as text. After OK it is the table parsed from the text; after
        /// Cancel or closing it is null.
        /// </summary>
        public uint[][] SBlock
        {
            get { return _sBlock; }
            set
            {
                _sBlock = null;
                tbSBlock.Text = Utility.SBlocks.ToString(value).Replace("\n", Environment.NewLine);
            }
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            _sBlock = Utility.SBlocks.Parse(tbSBlock.Text);
        }
    }
}
