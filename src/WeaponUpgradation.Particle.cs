/*
 * Hides particleI after a short delay; it must run through StartCoroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class WeaponUpgradation : MonoBehaviour {

	public IEnumerator waitParticle()
	{
		// Uses scaled game time, so a zero timeScale postpones the hide.
		yield return new WaitForSeconds(0.2f);
		particleI.SetActive(false);
	}
}
