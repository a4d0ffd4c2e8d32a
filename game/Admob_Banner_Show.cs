/*
 * On Start, asks AdmobAd.Instance() to show the banner ad.
 */
using UnityEngine;

[System.Serializable]
public class Admob_Banner_Show : MonoBehaviour
{
	public virtual void Start()
	{
		AdmobAd.Instance().ShowBannerAd();
	}

	public virtual void Main()
	{
	}
}
