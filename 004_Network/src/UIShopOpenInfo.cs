// What the shop opens on.
public class UIShopOpenInfo
{
    public UIShopSubViewType openType;
}
