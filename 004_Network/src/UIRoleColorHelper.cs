/*
 * Colours a two-player panel by which side the first player belongs to. SetColor paints the left
 * images with that side's colours and sprites and the right images with the opposite side's. Any
 * other value falls back to the no-live set. It then points the cheer effect roots of cheerFxMgr
 * so red and blue effects appear over the matching player.
 */
using UnityEngine;
using UnityEngine.UI;
public class UIRoleColorHelper : MonoBehaviour
{
    public Image[] roleColorNormalObj;
    public Image[] roleColorNormalObjRight;
    /// <summary>
    /// Indexed in parallel with the image arrays: entry i styles image i.
    /// </summary>
    public Color[] blue;
    public Color[] red;
    public Color[] noLive;
    public string[] blueImageIcon;
    public string[] redImageIcon;
    public string[] noLiveImageIcon;
    public GameObject cheerFxRootLeft;
    public GameObject cheerFxRootRight;
    public UICheerFxMgr cheerFxMgr;

    public void SetColor(UIRoleColorType roleType)
    {
        for (int i = 0; i < roleColorNormalObj.Length; i++)
        {
            Image image = roleColorNormalObj[i];

            // These defaults cover Role_None and any other value without a case, giving the
            // no-live look.
            Color[] colors = noLive;
            string[] images = noLiveImageIcon;
            switch (roleType)
            {
                case UIRoleColorType.Role_Blue:
                    colors = blue;
                    images = blueImageIcon;
                    break;
                case UIRoleColorType.Role_Red:
                    colors = red;
                    images = redImageIcon;
                    break;
                case UIRoleColorType.Role_NotLive:
                    colors = noLive;
                    images = noLiveImageIcon;
                    break;
            }

            // A missing or short colour array leaves the extra images unchanged; with three images
            // and two colours, image 2 keeps its colour.
            if (colors.Length > 0 && colors.Length > i)
            {
                image.color = colors[i];
            }
            // Sprites are swapped only for non-empty names, so an empty entry keeps the current
            // sprite.
            if (images.Length > 0 && images.Length > i && !string.IsNullOrEmpty(images[i]))
            {
                UIUtility.SetImage(image, images[i]);
            }
        }

        for (int i = 0; i < roleColorNormalObjRight.Length; i++)
        {
            Image image = roleColorNormalObjRight[i];

            Color[] colors = noLive;
            string[] images = noLiveImageIcon;

            switch (roleType)
            {
                // The right side mirrors the left: a blue first player makes the right images red,
                // and a red one makes them blue.
                case UIRoleColorType.Role_Blue:
                    colors = red;
                    images = redImageIcon;
                    break;
                case UIRoleColorType.Role_Red:
                    colors = blue;
                    images = blueImageIcon;
                    break;
                case UIRoleColorType.Role_NotLive:
                    colors = noLive;
                    images = noLiveImageIcon;
                    break;
            }
            if (colors.Length > 0 && colors.Length > i)
            {
                image.color = colors[i];
            }
            if (images.Length > 0 && images.Length > i && !string.IsNullOrEmpty(images[i]))
            {
                UIUtility.SetImage(image, images[i]);
            }
        }

        //第一个角色为红色角色时候cheerFxMgr.RedRoot = cheerFxRootLeft;cheerFxMgr.BlueRoot = cheerFxRootRight;反之，交换即可
        if (cheerFxMgr != null)
        {
            switch (roleType)
            {
                case UIRoleColorType.Role_Blue:
                    cheerFxMgr.BlueRoot = cheerFxRootLeft;
                    cheerFxMgr.RedRoot = cheerFxRootRight;
                    break;
                case UIRoleColorType.Role_Red:
                    cheerFxMgr.RedRoot = cheerFxRootLeft;
                    cheerFxMgr.BlueRoot = cheerFxRootRight;
                    break;
                // Any other value, including not live, uses the blue-left layout.
                default:
                    cheerFxMgr.BlueRoot = cheerFxRootLeft;
                    cheerFxMgr.RedRoot = cheerFxRootRight;
                    break;
            }
        }
    }
}
