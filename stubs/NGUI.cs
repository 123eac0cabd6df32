// A plain stand-in for NGUI, with only what this project uses.
public class UILabel : UnityEngine.MonoBehaviour {
    public string text;
}

public class UIPanel : UnityEngine.MonoBehaviour {
}
