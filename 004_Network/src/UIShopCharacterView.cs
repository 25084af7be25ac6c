/*
 * Character sub-view that adds nothing beyond the base enable behaviour.
 */
using UnityEngine;
using net.velmevel.proto;

public class UIShopCharacterView : UIShopSubViewBase {

	protected override void SetContentWhenEnalbe ()
	{
		base.SetContentWhenEnalbe ();
	}
}
