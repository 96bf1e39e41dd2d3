/*
 * Shows a prompt panel on every third ShowChartboost call until a saved flag is set, keeping one
 * instance across scene loads. MouseUp raycasts from uiCamera and sends hits on named colliders to
 * two handlers that hide the panel, set the flag and open a stored URL.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ChartBoostHandler : MonoBehaviour {
  public static ChartBoostHandler Instance = null;

  public Camera uiCamera;
  public RaycastHit hit;

  [Header("ChARTBOOST")]
  public Transform _chartboost;

  public static int showchartboost;
  public string moreGames;
  public string rateUs;

  public int showchartboost1;

  void Awake() {
    if (Instance == null) {
      Instance = this;
      DontDestroyOnLoad(Instance);
    } else {
      Destroy(this.gameObject);
    }
  }

  public void ShowChartboost() {
    showchartboost++;
    // The counter is static, so all callers share it; with the flag at 0, calls 3, 6 and 9 show
    // the panel.
    if (PlayerPrefs.GetInt("ShouldShowChartboost") == 0 && (showchartboost % 3) == 0) {
      _chartboost.gameObject.SetActive(true);
    }
    showchartboost1 = showchartboost;
  }

  public void DownloadGame() {
    _chartboost.gameObject.SetActive(false);
    // A saved value of 1 stops ShowChartboost from showing the panel again, also in later runs.
    PlayerPrefs.SetInt("ShouldShowChartboost", 1);
    Application.OpenURL(rateUs);
  }

  public void GetItOnPlayStore() {
    _chartboost.gameObject.SetActive(false);
    PlayerPrefs.SetInt("ShouldShowChartboost", 1);
    Application.OpenURL(moreGames);
  }

  private bool isDrag = false;

  void MouseUp(Vector3 aPos) {
    if (isDrag) {
      return;
    }

    Ray ray = uiCamera.ScreenPointToRay(aPos);
    if (Physics.Raycast(ray, out hit, 500f)) {
      switch (hit.collider.name) {
        case "MoreApps":
          GetItOnPlayStore();
          break;
        case "DownloadApp":
          DownloadGame();
          break;
      }
    }
  }
}
