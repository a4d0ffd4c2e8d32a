/*
 * On Start, asks AdmobAd.Instance() to load a bottom smart banner with zero offset.
 */
using UnityEngine;

[System.Serializable]
public class Admob_Banner_Load : MonoBehaviour
{
	public virtual void Start()
	{
		AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.SmartBanner, AdmobAd.AdLayout.Bottom, new Vector2(0, 0), true);
	}

	public virtual void Main()
	{
	}
}
