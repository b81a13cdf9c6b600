/*
 * Checks both score TextMeshes every frame and shows a win message once either reaches maxScore.
 * After that, Jump returns to the controls scene.
 */
using System;
using UnityEngine;

[Serializable]
public class winText : MonoBehaviour {
    /// <summary>
    /// Scores are compared as text, so a score must read exactly "5"; "05" would not match.
    /// </summary>
    public string maxScore;
    public winText() => maxScore = "5";
    public virtual void Start() => ((TextMesh)((Component)this).GetComponent(typeof(TextMesh))).text = String.Empty;
    public virtual void Update() {
        TextMesh textMesh = ((TextMesh)((Component)this).GetComponent(typeof(TextMesh)));
        String text = ((TextMesh)((GameObject)GameObject.Find("p1_score")).GetComponent(typeof(TextMesh))).text;
        String text2 = ((TextMesh)((GameObject)GameObject.Find("p2_score")).GetComponent(typeof(TextMesh))).text;
        if (textMesh.text == String.Empty && text == maxScore) textMesh.text = "P1 WINS!\n Spacebar to restart";
        // This only runs while the text is still empty, so if both players reach maxScore in the
        // same frame, P1 is announced.
        if (textMesh.text == String.Empty && text2 == maxScore) textMesh.text = "P2 WINS!\n Spacebar to restart";
        if (textMesh.text != String.Empty && Input.GetButtonDown("Jump")) RestartGame();
    }
    public virtual void RestartGame() => Application.LoadLevel("Controls");
    public virtual void Main() {}
}
