/*
 * Fills a scrolling list with one item per entry in Achievement.mList. The items are laid out in
 * two rows, column by column, and the content width grows as each item is added.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOfficeAchievements : Panel
{
    private Text mInfo;                                          //Информация
    private Text mTitle;                                         //Заголовок
    private Transform mItems;                                    //Объект достижений
    private RectTransform mRectItems;                            //Объект достижений

    public override void Awake()
    {
        base.Awake();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mItems = transform.Find("Items/Viewport/Panel");
        mRectItems = mItems.GetComponent<RectTransform>();
        mTitle = transform.Find("Title").GetComponent<Text>();
    }

    public override void Start()
    {
        base.Start();
        mInfo.text = Localization.Get(TranslateState.BuildingOfficeAchievementsInfo);
        mTitle.text = Localization.Get(TranslateState.BuildingOfficeAchievements);
    }

    /// <summary>
    /// Adds items without clearing earlier ones, so a second call duplicates the list.
    /// </summary>
    public void Set() //Установить
    {
        foreach (Achievement achievement in Achievement.mList)
        {
            Add(achievement);
        }
    }

    public void Add(Achievement achievement) //Добавить
    {
        GameObject go = Instantiate(Resources.Load("Prefabs/UI/AchievementItem")) as GameObject;
        go.transform.SetParent(mItems, false);
        go.GetComponent<AchievementItem>().Set(achievement);

        RectTransform rectTransform = go.GetComponent<RectTransform>();
        // Column is (childCount - 1) / 2 with integer division, and the row comes from whether
        // childCount is odd or even. The 1st item lands at column 0, top row; the 2nd at column 0,
        // bottom row; the 3rd at column 1, top row. Columns are the item width plus 20 apart, and
        // the rows sit 10 above and below the centre line.
        rectTransform.localPosition = new Vector3((mItems.childCount - 1) / 2 * (rectTransform.sizeDelta.x + 20), mItems.childCount % 2 == 0 ? -rectTransform.sizeDelta.y * 0.5f - 10 : rectTransform.sizeDelta.y * 0.5f + 10, 0);
        rectTransform.localScale = Vector3.one;
        // Content width is the number of columns, a last column with one item included.
        mRectItems.sizeDelta = new Vector2((mItems.childCount + 1) / 2 * (rectTransform.sizeDelta.x + 20), mRectItems.sizeDelta.y);
    }

    /// <summary>
    /// Closing returns to the office menu without its show animation.
    /// </summary>
    public override void Hide() //Скрыть
    {
        base.Hide();
        Interface.mPanelOffice.ShowSilent();
    }
}
