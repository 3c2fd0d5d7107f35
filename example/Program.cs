// The engine's part: loads the review panel, then for each button named on the command line shows
// the panel and clicks that button; "clear" loads a clear object instead, so that its Awake runs.
using UnityEngine;

var panel = new GameObject().AddComponent<Review_General>();
foreach (var name in args)
{
    if (name == "clear")
    {
        new GameObject().AddComponent<clear>();
        continue;
    }
    panel.gameObject.SetActive(true);
    typeof(Review_General).GetMethod(name).Invoke(panel, null);
}
