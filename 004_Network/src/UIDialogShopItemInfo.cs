// What the shop's item info dialog shows.
public class UIDialogShopItemInfo
{
    public string itemName;
    public string itemIcon;
    public string itemDesc;

    public UIDialogShopItemInfo(string itemName, string itemIcon, string itemDesc)
    {
        this.itemName = itemName;
        this.itemIcon = itemIcon;
        this.itemDesc = itemDesc;
    }
}
