using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The advisor's steps, from step 11 on. A step with a next button moves on with a tap on
/// "TutorialBox", the others when the player acts; past the last step the tutorial is completed.
/// </summary>
public class Tutorial : MonoBehaviour
{
	public bool bTutorialCompleted;

	private TutorialBox aCurrent;
	private TextMesh aText;
	private Renderer aNextArrow;

	public void init()
	{
		List<TutorialBox> tBoxes = new List<TutorialBox>();
		List<List<int>> tNextIds = new List<List<int>>();
		HashSet<int> tSeen = new HashSet<int>();
		Queue<int> tToBuild = new Queue<int>();
		tToBuild.Enqueue(11);
		tSeen.Add(11);
		while (tToBuild.Count > 0)
		{
			int tId = tToBuild.Dequeue();
			TutorialBox tBox = new GameObject("TutorialStep" + tId).AddComponent<TutorialBox>();
			List<int> tNext = tBox.init(tId);
			tBoxes.Add(tBox);
			tNextIds.Add(tNext);
			foreach (int tNextId in tNext)
			{
				if (tSeen.Add(tNextId))
				{
					tToBuild.Enqueue(tNextId);
				}
			}
		}
		for (int i = 0; i < tBoxes.Count; i++)
		{
			tBoxes[i].setupNextBox(tBoxes, tNextIds[i]);
		}
		aText = GameObject.Find("TutorialText").GetComponent<TextMesh>();
		aNextArrow = GameObject.Find("TutorialNext").renderer;
		show(tBoxes[0]);
	}

	/// <summary> A tap on "TutorialBox". </summary>
	public void next()
	{
		if (!bTutorialCompleted && aCurrent.hasNextButton())
		{
			moveOn();
		}
	}

	/// <summary> A screen change or any other touch. </summary>
	public void actionDone()
	{
		if (!bTutorialCompleted && !aCurrent.hasNextButton())
		{
			moveOn();
		}
	}

	private void moveOn()
	{
		if (aCurrent.nextStep.Count > 0)
		{
			show(aCurrent.nextStep[0]);
			return;
		}
		bTutorialCompleted = true;
		GameObject.Find("TutorialBox").renderer.enabled = false;
		aText.renderer.enabled = false;
		aNextArrow.enabled = false;
	}

	private void show(TutorialBox pBox)
	{
		aCurrent = pBox;
		aText.text = pBox.message;
		aNextArrow.enabled = pBox.hasNextButton();
	}
}
