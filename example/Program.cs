// The engine's part: shows the panel and clicks each button named; "clear" loads a clear object.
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
