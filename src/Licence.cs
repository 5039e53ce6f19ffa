/*
 * Licence adds a bought flag to a LicenceData catalogue entry. LicenceData.Init builds the fixed
 * catalogue. Licence.Init creates an empty list, and Load adds one Licence per catalogue entry,
 * then applies the bought flags read from Licences.dat. Save writes only the bought licences, and
 * the lookups scan the list linearly. The order LicenceData.Init, then Licence.Init, then Load is
 * required, or the loops run over a null list.
 */
using UnityEngine;
using System.Collections.Generic;

// Лицензия
public class Licence
{
    public LicenceData mData;
    public bool mBought;

    public Licence(LicenceData data)
    {
        mData = data;

        // Entries at level 0 count as bought from the start; in the current catalogue that is only
        // L1.
        if (mData.mLevel == 0)
        {
            mBought = true;
        }
    }

    public static List<Licence> mList = null;

    // Инициализация
    public static void Init()
    {
        mList = new List<Licence>();
    }

    // Сохранить данные в файл
    public static void Save()
    {
        if (Player.CanSave() == false)
        {
            return;
        }

        Data.Prepare();
        Data.AddGroup("Licences");

        foreach (Licence licence in mList)
        {
            if (licence.mBought == true)
            {
                // Only bought entries are written, so the stored flag is always true; on load, any
                // licence missing from the file keeps the state set by its constructor.
                Data.AddData("Licence", licence.mData.mCode, licence.mBought);
            }
        }

        Data.Save("Licences.dat");
    }

    // Загрузить данные из файла
    public static void Load()
    {
        // Добавляем доступные лицензии
        foreach (LicenceData data in LicenceData.mList)
        {
            // Load appends to the list, so calling it twice without Init creates duplicate
            // entries.
            mList.Add(new Licence(data));
        }

        // Загружаем купленые лицензии
        Data.Load("Licences.dat");

        foreach (DataGroup group in Data.mGroups)
        {
            switch (group.mName)
            {
                case "Licences":
                    foreach (DataItem item in group.mItems)
                    {
                        switch (item.GetName())
                        {
                            case "Licence":
                                // Set finds the licence by code; a saved code that is no longer in
                                // the catalogue is ignored.
                                Set(item.GetString(0), item.GetBool(1));
                                break;
                        }
                    }
                    break;
            }
        }
    }

    // Проверить, куплена ли лицензия
    public static bool IsBought(LicenceState type)
    {
        foreach (Licence licence in mList)
        {
            // True if any licence of that type is bought.
            if (licence.mData.mType == type && licence.mBought == true)
            {
                return true;
            }
        }

        return false;
    }

    // Задать состояние купленности
    public static void Set(string code, bool bought)
    {
        foreach (Licence licence in mList)
        {
            if (licence.mData.mCode == code)
            {
                licence.mBought = bought;
                return;
            }
        }
    }

    // Получить название
    public static TranslateState GetName(CarState car)
    {
        foreach (Licence licence in mList)
        {
            if (licence.mData.mCar == car)
            {
                // Returns the first licence for this car, or TranslateState.None if no licence
                // matches.
                return licence.mData.mTitle;
            }
        }

        return TranslateState.None;
    }
}

// Класс описывает лицензию
public class LicenceData
{
    public LicenceState mType = LicenceState.None;
    public CarState mCar = CarState.None;
    public TranslateState mTitle;
    public int mCash;
    public int mLevel;
    public string mCode = string.Empty;

    public LicenceData(LicenceState type, CarState car, TranslateState title, int cash, int level, string code)
    {
        mType = type;
        mCar = car;
        mTitle = title;
        mCash = cash;
        mLevel = level;
        mCode = code;
    }

    public static List<LicenceData> mList = null;

    // Инициализация
    public static void Init()
    {
        mList = new List<LicenceData>();

        // Добавить лицензии: тип, машина, название, стоимость, уровень, код
        mList.Add(new LicenceData(LicenceState.Car1, CarState.Car_1, TranslateState.Car1, 0, 0, "L1"));
        // Example row: licence L2 for Car_2 has a cash value of 3000 and a level of 1.
        mList.Add(new LicenceData(LicenceState.Car2, CarState.Car_2, TranslateState.Car2, 3000, 1, "L2"));
        mList.Add(new LicenceData(LicenceState.Car3, CarState.Car_3, TranslateState.Car3, 4000, 4, "L3"));
        mList.Add(new LicenceData(LicenceState.Car4, CarState.Car_4, TranslateState.Car4, 5000, 6, "L4"));
        mList.Add(new LicenceData(LicenceState.Car5, CarState.Car_5, TranslateState.Car5, 6000, 8, "L5"));
        mList.Add(new LicenceData(LicenceState.Car6, CarState.Car_6, TranslateState.Car6, 7000, 10, "L6"));
        mList.Add(new LicenceData(LicenceState.Car7, CarState.Car_7, TranslateState.Car7, 8000, 12, "L7"));
    }
}
