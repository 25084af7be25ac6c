/*
 * Search tab. It sends the typed text as a friend search and redraws rows from the manager's
 * stored search results.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIFriendSubSearch : UIFriendSubBase
{
    public Button btnSearch;
    public InputField inputField;
    public Text lblNotice;
    
    protected override void InitView()
    {
        base.InitView();

        if (btnSearch != null)
            btnSearch.onClick.AddListener(OnBtnSearch);

        if (inputField != null)
            inputField.onEndEdit.AddListener(onEndEdit);
    }

    public override void UpdateView()
    {
        base.UpdateView();

        int _count = GameEngine.FriendMgr.GetSearchResultList().Count;

        scrollViewContent.RefreshAll(_count);

        // The notice shows when the stored results hold no entries.
        lblNotice.gameObject.SetActive((_count < 1));
    }

    /// <summary>
    /// Enabling this tab sends nothing, so results appear only after a search.
    /// </summary>
    public override void ReuqestUpdateView()
    {
    }

    void OnBtnSearch()
    {
        onEndEdit(inputField.text);
    }

    void onEndEdit( string text )
    {
        // Empty or null text sends no request, whether it came from the button or from the end of
        // editing.
        if( string.IsNullOrEmpty(text) )
            return ;

        GameEngine.FriendMgr.SendSearchFriendReq(text);
    }
}
