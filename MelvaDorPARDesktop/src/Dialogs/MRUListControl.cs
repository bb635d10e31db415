/*
 * Shows a list of recent file paths as clickable buttons inside the explorer bar group and reports
 * which one the user clicked. AddButtons rebuilds the buttons from a list. Each button keeps the
 * full path as its name and shows only the file name. A click stores that path in SelectedFilePath
 * and then raises LeftMouseClick, so handlers can read the property.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MelvaDor.PARDesktop.Dialogs
{
    public partial class MRUListControl : UserControl
    {
        public delegate void MRUListEventHandler(object sender, System.EventArgs e);
        private event MRUListEventHandler LeftMouseClickEvent;

        public MRUListControl()
        {
            InitializeComponent();
        }

        public void AddButtons(IList<string> mruList)
        {
            // A null list returns before the clear, so the buttons already shown stay as they are.
            if (mruList == null) return;

            recentFilesExplorerBarGroupItem.SubItems.Clear();
            // Empty entries are skipped, and a path that already has a button is not added again,
            // so ["a.txt", "a.txt"] yields one button.
            foreach (string mruItem in mruList)
                if (!String.IsNullOrEmpty(mruItem) && !ContainsFile(mruList, mruItem))
                    AddButton(mruItem);
        }

        private bool ContainsFile(IList<string> mruList, string mruFile)
        {
            // Compares against the buttons added so far, by their name, which holds the full path.
            return recentFilesExplorerBarGroupItem.SubItems.Cast<BaseItem>()
                    .Any(subItem => subItem.Name == mruFile);
        }

        public string SelectedFilePath { get; private set; }
        public event MRUListEventHandler LeftMouseClick
        {
            add { lock (this) LeftMouseClickEvent += value; }
            remove { lock (this) LeftMouseClickEvent -= value; }
        }

        private void AddButton(string mruFile)
        {
            var buttonItem = new ButtonItem(mruFile, Path.GetFileName(mruFile))
                                  {
                                      Cursor = Cursors.Hand,
                                      ColorTable = eButtonColor.BlueWithBackground,
                                      HotTrackingStyle = eHotTrackingStyle.FullTransparency,
                                      HotFontUnderline = false,
                                      FontBold = false,
                                      HotFontBold = false,
                                      ImagePaddingHorizontal = 0,
                                      ImagePaddingVertical = 2
                                  };
            buttonItem.Click += LeftMouseButtonClick;
            recentFilesExplorerBarGroupItem.SubItems.Add(buttonItem);
        }

        private void LeftMouseButtonClick(object sender, System.EventArgs eventArgs)
        {
            var buttonItem = (ButtonItem)sender;
            // Set before raising the event so handlers see the path of the clicked button.
            SelectedFilePath = buttonItem.Name;
            OnLeftMouseClick(eventArgs);
        }

        public virtual void OnLeftMouseClick(EventArgs eventArgs)
        {
            // Does nothing when no handler is attached. The sender passed on is this control, not
            // the button.
            if (LeftMouseClickEvent != null) LeftMouseClickEvent(this, eventArgs);
        }
    }
}
