/*
 * Static helpers that instantiate a prefab loaded from a resource path, reset a transform's local
 * position and scale, and size a grid's height to fit its children.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Splatoon;

public static class FunctionUtils
{
    public static GameObject LoadPrefab(string path) => GameObject.Instantiate(Resources.Load(path));

    public static void Reset(Transform transform)
    {
        transform.localPosition = Vector3.zero;
        transform.localScale = Vector3.one;
    }

    public static void SetGridHeight(GridLayoutGroup grid, int columns)
    {
        RectTransform rect = grid.transform;
        // Rows round up by integer division: 7 children in 3 columns give (7+2)/3 = 3 rows, so
        // height is 3 times cellSize.y, and the width is kept.
        rect.sizeDelta = new() { x = rect.sizeDelta.x, y = (rect.childCount + columns - 1) / columns * grid.cellSize.y };
    }
}
