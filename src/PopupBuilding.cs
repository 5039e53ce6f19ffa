/*
 * Context popup for the building in Game.mBuildingSelected, offering info, move and, for parking
 * only, remove. Awake registers the instance in Interface.mPopupBuilding, which the static
 * tutorial helpers use. Removal takes two steps: DestroySelected remembers the building and opens
 * a yes/no question. onDestroyAccept then destroys it only if no car sits under its Car child, and
 * otherwise shows a warning.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PopupBuilding : Popup 
{
    [NonSerialized]
    public Building mSelected;
    [NonSerialized]
    public RectTransform mInfo;
    [NonSerialized]
    public RectTransform mMove;
    [NonSerialized]
    public RectTransform mRemove;

    /// <summary>
    /// Remove starts hidden; Show decides for each building which of Info and Remove to display.
    /// </summary>
    private void Awake()
    {
        // ------------------------------
        Interface.mPopupBuilding = this;
        // ------------------------------

        mInfo = transform.Find("Panel/Info").GetComponent<RectTransform>();
        mMove = transform.Find("Panel/Move").GetComponent<RectTransform>();
        mRemove = transform.Find("Panel/Remove").GetComponent<RectTransform>();

        mRemove.gameObject.SetActive(false);
    }

    public override void Show()
    {
        // Parking swaps Info for Remove, while every other type shows Info and hides Remove.
        // Game.mBuildingSelected must be set before Show runs.
        if (Game.mBuildingSelected.mData.mType == BuildingState.Parking)
        {
            mInfo.gameObject.SetActive(false);
            mRemove.gameObject.SetActive(true);
        }
        else
        {
            mInfo.gameObject.SetActive(true);
            mRemove.gameObject.SetActive(false);
        }
        base.Show();
    }

    public override void Hide()
    {
        base.Hide();
        // Refreshes the selected building's buy info when the popup closes; this is skipped when
        // nothing is selected.
        if (Game.mBuildingSelected != null)
        {
            Game.mBuildingSelected.SetBuyInfo();
        }
    }

    #region Click
    public void ShowMove()
    {
        if (Game.mBuildingSelected == null)
        {
            return;
        }

        Interface.mPopupBuilding.Hide();
        Game.MoveBuilding();
        Audio.PlayOneTime(SoundType.TouchSound);

        // Если включено туториал
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void ShowPanel()
    {
        if (Game.mBuildingSelected == null)
        {
            return;
        }

        // Offices open their own panel; every other type shares the general building panel.
        switch (Game.mBuildingSelected.mData.mType)
        {
            case BuildingState.Office: Interface.mPanelOffice.Show(); break;
            default: Interface.mPanelBuilding.Show(); break;
        }
        Audio.PlayOneTime(SoundType.TouchSound);

        // Если включено туториал
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void DestroySelected()
    {
        if (Game.mBuildingSelected == null)
        {
            return;
        }

        // Kept in mSelected because the global selection is cleared below and the question's
        // callbacks run later.
        mSelected = Game.mBuildingSelected.GetComponent<Building>();

        Interface.mPanelQuestion.Show();
        Interface.mPanelQuestion.Set(TranslateState.QuestionRemoveBuilding, onDestroyAccept, onDestroyCancel);
        Interface.SetBlackScreen(true);

        // Clearing the selection before Hide means Hide skips SetBuyInfo for the building that is
        // about to be removed.
        Game.mBuildingSelected = null;

        Hide();
    }

    /// <summary>
    /// A building counts as empty when its Car child has no children. In that case it is destroyed
    /// at once.
    /// </summary>
    void onDestroyAccept()
    {
        Interface.SetBlackScreen(false);

        // Если нет машин то удаляем. Если есть, то показываем сообщение что удалить нельзя
        if (mSelected.transform.Find("Car").childCount == 0)
        {
            mSelected.Destroy();
            Interface.mPanelQuestion.Hide();
        }
        else
        {
            Interface.mPanelQuestion.Hide();
            // Passing Hide as the Yes action means confirming the warning only closes it.
            Interface.mPanelWarning.Set(TranslateState.WarningCantDestroy, Interface.mPanelWarning.Hide);
            Interface.mPanelWarning.Show();
        }
    }

    void onDestroyCancel()
    {
        Interface.mPanelQuestion.Hide();
        Interface.SetBlackScreen(false);
    }
    #endregion

    public static void ShowTutorial()
    {
        Tutorial.ShowArrowWorld(Interface.mPopupBuilding.mInfo.transform);
    }

    public static void TutorialEvents(bool info, bool move)
    {
        // These reach the popup through the static Interface reference, so Awake must have run
        // before the tutorial calls them.
        Interface.mPopupBuilding.mInfo.GetComponent<Button>().interactable = info;
        Interface.mPopupBuilding.mMove.GetComponent<Button>().interactable = move;
    }
}
