/*
 * Loads popup definitions from the GolfPopupData spreadsheet into a dictionary keyed by popup name
 * during Initialize, and callers look them up with GetPopupData. SetGolfPopup localizes a record's
 * title and sub-text tags and passes them to MainUI.GolfPopups.ShowPopup. It also schedules
 * ShowPopupDialog by name after the record's delay, and Reset cancels that pending call. Lookups
 * find nothing until Initialize has run.
 */
using System.Collections.Generic;
using Common;
using Shared;
using UnityEngine;

public class GolfPopupMgr : IManager {

    private readonly string k_fileName = "GolfPopupData";
    /// <summary>
    /// Keyed by PopupName across every sheet, so a name must be unique in the whole file.
    /// </summary>
    private Dictionary<string, GolfPopupData> m_popups = new Dictionary<string, GolfPopupData>();
    private readonly string k_popUpInvokeName = "ShowPopupDialog";

    public GolfPopupMgr() {
    }

    public override void Initialize() {
        string text = SpreadsheetLoader.LoadData(k_fileName);
        SpreadsheetReader spreadsheetReader = new SpreadsheetReader(k_fileName, text);
        // Rebuilt on each call, so a repeated Initialize starts empty. Dictionary.Add still throws
        // ArgumentException when two rows share a PopupName.
        m_popups = new Dictionary<string, GolfPopupData>();
        foreach (string sheet in spreadsheetReader.Sheets) {
            // Selects the sheet that the row count and the row reads below work on.
            spreadsheetReader.Sheet = sheet;
            int numRows = spreadsheetReader.GetNumRows(sheet);
            for (int i = 0; i < numRows; i++) {
                GolfPopupData gpd = new GolfPopupData();
                gpd.LoadFrom(spreadsheetReader, i);
                m_popups.Add(gpd.PopupName, gpd);
            }
        }
    }

    public override void StartManager() {
    }

    public override void Shutdown() {
    }

    /// <summary>
    /// Returns null rather than throwing when the name is absent. A null name makes ContainsKey
    /// throw ArgumentNullException.
    /// </summary>
    public GolfPopupData GetPopupData(string name) {

        if (m_popups.ContainsKey(name)) {
            return m_popups[name];
        }

        return null;
    }

    public void Reset() {
        // Drops a dialog still pending from the delayed call in SetGolfPopup.
        if (IsInvoking(k_popUpInvokeName)) {
            CancelInvoke(k_popUpInvokeName);
        }

    }

    public void SetGolfPopup(GolfPopupData popup) {
        if (popup != null) {
            string localTitle = UIUtility.GetLocal(popup.PopupTitleTag, useDefaultLanguage: false);

            // A null or empty sub-text tag skips localization and passes string.Empty.
            string localText = string.IsNullOrEmpty(popup.PopupSubTextTag) ? string.Empty : UIUtility.GetLocal(popup.PopupSubTextTag, useDefaultLanguage: false);

            MainUI.GolfPopups.ShowPopup(popup.PopupType, localTitle, localText, popup.PopupSound, popup.PopupTime);
            // The string must match ShowPopupDialog's method name. The dialog opens PopupDelay
            // seconds after the popup is shown.
            Invoke(k_popUpInvokeName, popup.PopupDelay);
        }
    }

    public void SetGolfPopup(GolfPopupData popup, int holeNumber, int par, string userName) {
        if (popup != null) {
            // Format slots are {0}=holeNumber, {1}=par and {2}=userName. For example, a localized
            // title "Hole {0} - Par {1}" with 7 and 4 becomes "Hole 7 - Par 4".
            string localTitle = string.Format(UIUtility.GetLocal(popup.PopupTitleTag, useDefaultLanguage: false), holeNumber, par, userName);

            string localText = string.IsNullOrEmpty(popup.PopupSubTextTag) ? string.Empty : string.Format(UIUtility.GetLocal(popup.PopupSubTextTag, useDefaultLanguage: false), holeNumber, par, userName);

            MainUI.GolfPopups.ShowPopup(popup.PopupType, localTitle, localText, popup.PopupSound, popup.PopupTime);
            Invoke(k_popUpInvokeName, popup.PopupDelay);
        }
    }

    private void ShowPopupDialog() {
        MainUI.GolfPopups.OpenDialog(null, string.Empty);
    }

    public bool HasPopups {
        get { return MainUI.GolfPopups.HasPopups; }
    }

    // ---------------------------------------------------------------------
    // GolfPopupData
    public class GolfPopupData {

        public GolfPopupData() { }

        public string PopupName { get; private set; }
        public string PopupType { get; private set; }
        public string PopupTitleTag { get; private set; }
        public string PopupSubTextTag { get; private set; }
        public string PopupSound { get; private set; }
        public float PopupTime { get; private set; }
        public float PopupDelay { get; private set; }


        /// <summary>
        /// Fills every property from the named columns of one row, passing string.Empty or 0 as the
        /// fallback value. PopupTime goes to ShowPopup, and PopupDelay times the dialog call.
        /// </summary>
        public void LoadFrom(SpreadsheetReader sr, int row) {
            PopupName = sr.GetString("Popup Name", row, string.Empty);
            PopupType = sr.GetString("Popup Type", row, string.Empty);
            PopupTitleTag = sr.GetString("Popup Title", row, string.Empty);
            PopupSubTextTag = sr.GetString("Popup Text", row, string.Empty);
            PopupSound = sr.GetString("Popup Sound", row, string.Empty);
            PopupTime = sr.GetFloat("Popup Time", row, 0);
            PopupDelay = sr.GetFloat("Popup Delay", row, 0);
		}
	
    }
}
