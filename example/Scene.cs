// Does Unity's part: loads the scene, calls the script and hands it taps.
using UnityEngine;

public static class Scene {
  static void Load() {
    ChartBoostHandler handler = new ChartBoostHandler { uiCamera = new Camera(), _chartboost = new Transform { name = "Panel" }, moreGames = "https://example.com/more", rateUs = "https://example.com/rate" };
    handler.SendMessage("Awake");
    // Ranges are half-open, so a tap at x 100 hits DownloadApp, not MoreApps, and x 250 hits
    // nothing.
    Physics.colliders = new[] { new Collider { name = "MoreApps", left = 0, right = 100 }, new Collider { name = "DownloadApp", left = 100, right = 200 } };
  }

  static void Main(string[] args) {
    // A handler is built and woken before any argument, so "show" and taps have one; a later
    // "load" builds a fresh one.
    Load();
    foreach (string argument in args) {
      if (argument == "load") {
        Load();
      } else if (argument == "show") {
        ChartBoostHandler.Instance.ShowChartboost();
      } else {
        // Any other argument, such as 150, must parse as a float or this throws.
        ChartBoostHandler.Instance.SendMessage("MouseUp", new Vector3 { x = float.Parse(argument) });
      }
    }
  }
}
