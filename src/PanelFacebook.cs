/*
 * Friend leaderboard panel. When not connected, Show asks through the question panel whether to
 * connect; otherwise it opens the panel and requests scores. Fill rebuilds the list from
 * FacebookNative.mScores as a vertical stack of pooled items.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class PanelFacebook : Panel {

	private Transform mPanel;
	private RectTransform mPanelItems;
	private List<FacebookItem> mItems = new List<FacebookItem>();

	public override void Awake(){
		base.Awake();
		mPanel = transform.Find("Leaderboard/Items/Viewport/Panel");
		mPanelItems = mPanel.GetComponent<RectTransform>();
	}

	public override void Start(){
		base.Start();
	}

	public override void Show(){
		Audio.PlayOneTime(SoundType.TouchSound);
		if(!FacebookNative.IsConnected()){
			FacebookEnable();
		}
		else{
			base.Show();
			Interface.SetBlackScreen(true,true);
			if(FacebookNative.IsConnected()){
				// The list is not filled here; Fill rebuilds it from FacebookNative.mScores when
				// it is called.
				FacebookNative.RequestScores();
			}
			else{
				FacebookNative.mScores.Sort();
				Fill();
			}
		}
	}

	public override void Hide(){
		base.Hide();
		Interface.SetBlackScreen(false,true);
	}

	public void FacebookEnable(){
		Interface.mPanelQuestion.Set(TranslateState.QuestionFacebookEnable,OnYes,OnCancel);
		Interface.mPanelQuestion.Show();
		Interface.SetBlackScreen(true,false);
	}

	/// <summary>
	/// Only starts the connection; the leaderboard is not opened by this answer.
	/// </summary>
	private void OnYes(){
		Interface.mPanelQuestion.Hide();
		Interface.SetBlackScreen(false,false);
		FacebookNative.Connect();
	}

	private void OnCancel(){
		Interface.SetBlackScreen(false,false);
		Interface.mPanelQuestion.Hide();
	}

	public void OnInvite(){
		FacebookNative.InviteFriends(Localization.Get(TranslateState.FacebookInvitationTitle),Localization.Get(TranslateState.FacebookInvitation));
	}

	public void Fill(){
		// Pooled items go back before rebuilding, so repeated calls never duplicate rows.
		foreach(FacebookItem fi in mItems){
			PoolManager.DestroyFacebookItem(fi.gameObject);
		}
		mItems.Clear();
		foreach(FacebookScore score in FacebookNative.mScores){
			AddItem(score);
		}
	}

	public void AddItem(FacebookScore score){
		GameObject obj = PoolManager.CreateFacebookItem(mPanel);
		obj.GetComponent<FacebookItem>().Set(score);
		mItems.Add(obj.GetComponent<FacebookItem>());
		RectTransform rect = obj.GetComponent<RectTransform>();
		// Rows stack downward: y = -(n - 1) * (height + 10). With height 80, the third row sits at
		// -180 and the panel grows to 270.
		rect.localPosition = new Vector3(0.0f,-((mItems.Count - 1) * (rect.sizeDelta.y + 10.0f)),0.0f);
		rect.localScale = Vector3.one;
		mPanelItems.sizeDelta = new Vector2(mPanelItems.sizeDelta.x,mItems.Count * (rect.sizeDelta.y + 10.0f));
	}
}
