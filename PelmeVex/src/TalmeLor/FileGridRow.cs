/*
 * Defines a list row type, derived from GridListRowEx, that declares DirectUI child controls (a
 * check box, a picture box, a button container, a name button and a paper-type combo box) next to
 * public properties and an event through which a hosting list works with the row. Four
 * constructors build the row from a UserPrintDto, from plain file details, or from a
 * StartWXPrintMessage with extra display values. There are ControlAdded and MouseClick handler
 * pairs for generic, user-print and WX-print buttons, plus handlers for a WinForms click on the
 * row and for a change of paper-type selection. The private GetNumInfo helper takes the leading
 * part of a comma-separated string.
 */
using DSkin.DirectUI;
using PelmeVex;
using PelmeVex.Common.Helper;
using PelmeVex.Entity;
using PelmeVex.Messages;
using ServicesUltimate;
using SimpleUpdater.PrintModel;
using SkinEx.Controls;
using SkinEx.DUIControls;
using SpoolerMasterUltimate;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TalmeLor
{
    /// <summary>
    /// One list row for a print job or file, holding icon, name, time, size, selection box,
    /// paper-type combo and action buttons.
    /// </summary>
    public class FileGridRow : GridListRowEx
    {
        /// <summary>
        /// Returns the text before the first comma, or an empty string when there is none; "3,A4"
        /// gives "3", "2,3,4" gives "2", ",x" gives "". A null argument throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private string GetNumInfo(string numInfo)
        {
            // Contains is tested first because IndexOf returns -1 when there is no comma, and
            // Substring(0, -1) would throw ArgumentOutOfRangeException instead of yielding the
            // empty string.
            return !numInfo.Contains(",") ? string.Empty : numInfo.Substring(0, numInfo.IndexOf(","));
        }


        private DuiCheckBoxEx _check;
        public bool Check
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        private DuiPictureBoxEx _icon;
        public Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }


        private DuiBaseControl _controlButtons;
        /// <summary>
        /// Only a getter is declared, so callers can read the collection but cannot swap it for
        /// another one.
        /// </summary>
        public DuiControlCollection ControlButtons
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        private DuiButtonEx _fileText;
        public string FileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public DateTime Time
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(DateTime); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public string FileSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        private DuiComboBox _paperTypeComboBox;

        private Action<DuiBaseControl> _controlButtonsClickEvent;

        /// <summary>
        /// Subscribers receive the action-button control, as a DuiBaseControl, that was clicked.
        /// </summary>
        public event Action<DuiBaseControl> ControlButtonsClickEvent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }
        /// <summary>
        /// The overloads build a row from a UserPrintDto, from plain file details, or from a
        /// StartWXPrintMessage with paper name, status text and hScale.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public FileGridRow(int index, Image icon, UserPrintDto print, UserPrintService userPrintService)
        {
        }
        /// <summary>
        /// Takes the same index and UserPrintDto as the first overload, but no icon and no
        /// UserPrintService.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public FileGridRow(int index, UserPrintDto print)
        {
        }
        /// <summary>
        /// The only overload with no index argument; it takes the icon, name, time and size text
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public FileGridRow(Image fileIcon, string fileName, DateTime time, string size)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public FileGridRow(int index, Image icon, StartWXPrintMessage print, string paperName, string printStatus, float hScale)
        {

        }
        /// <summary>
        /// Each of the three ControlAdded handlers takes (object, DuiControlEventArgs) and is
        /// paired with a MouseClick handler taking DuiMouseEventArgs; the user-print and WX-print
        /// pairs follow the same shape as this generic pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private void ControlButtons_ControlAdded(object sender, DuiControlEventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void ControlButton_MouseClick(object s, DuiMouseEventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void UserPrintButtons_ControlAdded(object sender, DuiControlEventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void UserPrintButton_MouseClick(object s, DuiMouseEventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void WxPrintButtons_ControlAdded(object sender, DuiControlEventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void WxPrintButton_MouseClick(object s, DuiMouseEventArgs e)
        {
        }
        /// <summary>
        /// Takes System.Windows.Forms.MouseEventArgs, unlike the button handlers, which take
        /// DirectUI DuiMouseEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private void Row_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        /// <summary>
        /// Has the standard (object, EventArgs) EventHandler shape, so it can be attached to a
        /// SelectedIndexChanged event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private void PaperTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
