/*
 * Shows one of two bar and label sets on the main menu based on the saved "level" value, quits the
 * application on Escape, and provides a half-second click cooldown through canClick.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MainMenuSingleton : MonoBehaviour
{
    [SerializeField] private GameObject _barsNoCont;
    [SerializeField] private GameObject _labelsNoCont;
    [SerializeField] private GameObject _barsCont;
    [SerializeField] private GameObject _labelsCont;
    private void Start()
    {
        // PlayerPrefs.GetInt returns 0 when the key has never been saved, so a first run shows the
        // NoCont objects.
        if (PlayerPrefs.GetInt("level") == 0)
        {
            _barsNoCont.SetActive(true);
            _labelsNoCont.SetActive(true);
            _barsCont.SetActive(false);
            _labelsCont.SetActive(false);
        }
        else
        {
            _barsNoCont.SetActive(false);
            _labelsNoCont.SetActive(false);
            _barsCont.SetActive(true);
            _labelsCont.SetActive(true);
        }
    }

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    public bool canClick = true;
    public void DeactivateClick()
    {
        canClick = false;
        // Stopping earlier cooldowns restarts the window, so repeated calls keep canClick false
        // until 0.5 seconds after the latest call.
        StopAllCoroutines();
        StartCoroutine(SpamClickRoutine());
    }

    private IEnumerator SpamClickRoutine()
    {
        yield return new WaitForSeconds(.5f);
        canClick = true;
    }
}
