/*
 * Front end for three GOST algorithm clients: signing and verification, hashing, and the block
 * cipher. Each handler reads hex text from its tab, turns it into bytes with Utility.HexEncoding,
 * passes them to a library client and writes the hex result back. The two client instances live
 * for the whole form, and keys are assigned to them on each click rather than at construction.
 * _gost3410SignMode is the state the signature tab shares: the link handler sets it, and both the
 * Go button and the language switch read it.
 */
using System;
using System.IO;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using GostLib.Gost3410_2001;
using GostLib.Gost28147_89;
using GostLib.Gost3411_94;
using System.Reflection;

namespace GostGui
{
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Maps the cipher tab's radio buttons to the branch BtnGo28147Click takes.
        /// </summary>
        private enum Gost28147Mode
        {
            ElectronicCodeBook,
            OutputFeedBack,
            CipherBlockChaining,
            MessageAuthenticationCode
        }

        #region Fields

        private readonly GostLib.Gost28147_89.Client _gost28147Client;
        private readonly GostLib.Gost3410_2001.Client _gost3410Client;
        /// <summary>
        /// True at start, so the Go button signs until the verify link is clicked.
        /// </summary>
        private bool _gost3410SignMode = true;
        private Random _random = new Random();

        /// <summary>
        /// Supplies the localized status strings and re-applies control text when the language
        /// changes.
        /// </summary>
        private readonly ComponentResourceManager _resources = new ComponentResourceManager(typeof(MainForm));
        /// <summary>
        /// Has a leading space so it can be appended directly to the window title.
        /// </summary>
        private readonly string _version = " " + Assembly.GetAssembly(typeof(GostLib.Gost3410_2001.Client)).GetName().Version;
        /// <summary>
        /// One dialog instance is reused for every S-block edit.
        /// </summary>
        private readonly EnterSBlockForm _enterSBlockForm = new EnterSBlockForm();

        #endregion

        #region Constructors

        public MainForm()
        {
            // Set before InitializeComponent so the designer resources load in English whatever
            // the system culture is.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            InitializeComponent();
            Text += _version;
            // The keys are not fixed here; Sign3410 and Verify3410 assign them from the text
            // boxes.
            _gost3410Client = new GostLib.Gost3410_2001.Client(GostLib.Gost3410_2001.Client.AutoKeys.None, CommonParameters.Sample);
            // Relative path: if the file exists, its text is parsed as the S-block; otherwise
            // Utility.SBlocks.Hash is used. The key is null until BtnGo28147Click sets it.
            const string path = "..\\..\\..\\..\\TestSBlock";
            _gost28147Client = new GostLib.Gost28147_89.Client(null,
                File.Exists(path) ? Utility.SBlocks.Parse(File.ReadAllText(path)) : Utility.SBlocks.Hash);
        }

        #endregion

        #region Handlers

        /// <summary>
        /// Shared by both links, and the sender alone decides the mode. Because e is never read,
        /// ApplyLanguage can pass null.
        /// </summary>
        private void Lnk3410LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _gost3410SignMode = sender == lnkSign3410;
            panelSign3410.Visible = _gost3410SignMode;
            panelVerify3410.Visible = !_gost3410SignMode;
        }

        private void CbEnableRandom3410CheckedChanged(object sender, EventArgs e)
        {
            tbRandom3410.Enabled = cbEnableRandom3410.Checked;
        }

        private void BtnGo3410Click(object sender, EventArgs e)
        {
            if (_gost3410SignMode) Sign3410(); else Verify3410();
        }

        /// <summary>
        /// The key box is parsed as a base-16 integer. When the checkbox is unchecked, random stays
        /// null, and the hash option is passed through as a flag.
        /// </summary>
        private void Sign3410()
        {
            BigInteger key = new BigInteger(tbSignKey3410.Text, 16);
            _gost3410Client.PrivateKey = key;
            byte[] message = Utility.HexEncoding.GetBytes(tbMessage3410.Text);
            byte[] random = null;
            if (cbEnableRandom3410.Checked) random = Utility.HexEncoding.GetBytes(tbRandom3410.Text);
            byte[] signature = _gost3410Client.SignMessage(message, rbUseHash3410.Checked, random);
            tbResultSignature3410.Text = Utility.HexEncoding.ToString(signature);
        }

        private void Verify3410()
        {
            // Refresh repaints at once, so the checking text is visible while verification blocks
            // the UI thread.
            labelSignatureOk.Text = _resources.GetString("CheckingSignature");
            labelSignatureOk.Refresh();
            // The key bytes are split in half: the first half gives x and the second gives y. For
            // example, 64 bytes give x from bytes 0–31 and y from bytes 32–63; with 65 bytes the
            // last byte is dropped.
            byte[] keyBytes = Utility.HexEncoding.GetBytes(tbVerifyKey3410.Text);
            _gost3410Client.PublicKey = new EllipticCurvePoint(
                new BigInteger(Utility.ArrayExtensions.SubArray(keyBytes, 0, keyBytes.Length / 2)),
                new BigInteger(Utility.ArrayExtensions.SubArray(keyBytes, keyBytes.Length / 2, keyBytes.Length / 2)),
                _gost3410Client.SignatureParams.Curve);
            byte[] message = Utility.HexEncoding.GetBytes(tbMessage3410.Text);
            byte[] signature = Utility.HexEncoding.GetBytes(tbSignature3410.Text);
            bool verified = _gost3410Client.VerifySignature(message, signature, rbUseHash3410.Checked);
            labelSignatureOk.Text = _resources.GetString(verified ? "GoodSignature" : "BadSignature");
        }

        private void BtnGo3411Click(object sender, EventArgs e)
        {
            byte[] bytes = Utility.HexEncoding.GetBytes(tbMessage3411.Text);
            byte[] hash = GostLib.Gost3411_94.Client.Hash(bytes);
            tbResultHash3411.Text = Utility.HexEncoding.ToString(hash);
        }

        /// <summary>
        /// Hashes the chosen file and puts the hash in the message box, then selects the hash
        /// option so the text is treated as a hash.
        /// </summary>
        private void BtnFile3410Click(object sender, EventArgs e)
        {
            if (ofd3410Sign.ShowDialog() != DialogResult.OK) return;
            byte[] bytes = File.ReadAllBytes(ofd3410Sign.FileName);
            byte[] hash = GostLib.Gost3411_94.Client.Hash(bytes);
            tbMessage3410.Text = Utility.HexEncoding.ToString(hash);
            rbUseHash3410.Checked = true;
        }

        /// <summary>
        /// All three hex boxes are parsed before the mode is known, so the IV box is parsed even in
        /// ECB mode. The key is reassigned to the shared client on every click.
        /// </summary>
        private void BtnGo28147Click(object sender, EventArgs e)
        {
            byte[] key = Utility.HexEncoding.GetBytes(tbKey28147.Text);
            byte[] message = Utility.HexEncoding.GetBytes(tbMessage28147.Text);
            byte[] initVector = Utility.HexEncoding.GetBytes(tbInitVector28147.Text);
            byte[] result = null;
            Gost28147Mode mode = Get28147Mode();
            GostLib.Gost28147_89.Client.CryptDirection dir = Get28147EncryptDirection();
            _gost28147Client.Key = key;
            switch (mode)
            {
                case Gost28147Mode.ElectronicCodeBook:
                    result = _gost28147Client.CryptECB(message, dir);
                    break;
                // OFB receives no direction argument, so the same call is made for encrypt and
                // decrypt.
                case Gost28147Mode.OutputFeedBack:
                    result = _gost28147Client.CryptOFB(message, initVector);
                    break;
                case Gost28147Mode.CipherBlockChaining:
                    result = _gost28147Client.CryptCBC(message, initVector, dir);
                    break;
                case Gost28147Mode.MessageAuthenticationCode:
                    result = _gost28147Client.CryptECB(message, dir);
                    break;
            }
            tbResult28147.Text = Utility.HexEncoding.ToString(result);
        }

        /// <summary>
        /// Checked in order. The exception is thrown only if no button in the group is checked.
        /// </summary>
        private Gost28147Mode Get28147Mode()
        {
            if (rbEcbMode28147.Checked) return Gost28147Mode.ElectronicCodeBook;
            if (rbOfbMode28147.Checked) return Gost28147Mode.OutputFeedBack;
            if (rbCbcMode28147.Checked) return Gost28147Mode.CipherBlockChaining;
            if (rbMacMode28147.Checked) return Gost28147Mode.MessageAuthenticationCode;
            throw new ArgumentException("28147 mode is not set.");
        }

        private GostLib.Gost28147_89.Client.CryptDirection Get28147EncryptDirection()
        {
            if (rbEncrypt28147.Checked) return GostLib.Gost28147_89.Client.CryptDirection.Encrypt;
            if (rbDecrypt28147.Checked) return GostLib.Gost28147_89.Client.CryptDirection.Decrypt;
            throw new ArgumentException("28147 direction is not set.");
        }

        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            MessageBox.Show(_resources.GetString("AboutMessage"));
        }

        private void ApplyLanguage(string culture)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            ApplyLanguageToControl(this);
            // The resources hide the verify panel again, so the current mode's panel is restored.
            Lnk3410LinkClicked(_gost3410SignMode ? lnkSign3410 : lnkVerify3410, null);
        }

        /// <summary>
        /// Walks the control tree depth-first and uses each control's Name as its resource key.
        /// </summary>
        private void ApplyLanguageToControl(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                _resources.ApplyResources(ctrl, ctrl.Name);
                ApplyLanguageToControl(ctrl);
            }
        }

        private void EnglishToolStripMenuItemClick(object sender, EventArgs e)
        {
            ApplyLanguage("en");
        }

        private void RussianToolStripMenuItemClick(object sender, EventArgs e)
        {
            ApplyLanguage("ru");
        }

        /// <summary>
        /// The dialog starts from the client's current S-block, and a null result leaves the
        /// client's S-block unchanged.
        /// </summary>
        private void BtnEnterSBlock28147Click(object sender, EventArgs e)
        {
            _enterSBlockForm.SBlock = _gost28147Client.SBlock;
            _enterSBlockForm.ShowDialog();
            uint[][] sBlock = _enterSBlockForm.SBlock;
            if (sBlock != null) _gost28147Client.SBlock = sBlock;
        }

        #endregion
    }
}
