/*
 * Holds the catalogue of purchasable items. Init builds six diamond packs and one
 * advertisement-off item. Store ids are assigned later with SetId, and prices with SetPrice, which
 * also pushes the price to a linked DiamondItem. Get finds an item by id or by type. Every lookup
 * scans the list and logs a message when nothing matches; both Get overloads then return null.
 */
using UnityEngine;
using System.Collections.Generic;

// Предмет для покупки
public class Payment
{
    public PaymentState mType = PaymentState.None; // Состояние
    public bool mDiamonds; // Может использовать алмазы для покупки
    public int mCount; // Количество алмазов 
    public string mId = string.Empty; // Идентификатор
    public string mPrice = string.Empty; // Цена    
    public DiamondItem mItem;

    /// <summary>
    /// The id and price stay empty strings until SetId and SetPrice fill them in.
    /// </summary>
    public Payment(PaymentState type, bool diamonds, int count)
    {
        mType = type;
        mDiamonds = diamonds;
        mCount = count;
    }

    public static List<Payment> mList = null;

    public static void Init()
    {
        mList = new List<Payment>();

        // Добавить алмазы: тип, можно купить классом алмаза, количество
        mList.Add(new Payment(PaymentState.Diamonds_1, true, 50));
        // The third argument is the number of diamonds in the pack, for example 120 here.
        mList.Add(new Payment(PaymentState.Diamonds_2, true, 120));
        mList.Add(new Payment(PaymentState.Diamonds_3, true, 200));
        mList.Add(new Payment(PaymentState.Diamonds_4, true, 400));
        mList.Add(new Payment(PaymentState.Diamonds_5, true, 900));
        mList.Add(new Payment(PaymentState.Diamonds_6, true, 1600));

        // Остальные покупки, которые необходимо добавить вручную
        mList.Add(new Payment(PaymentState.AdvertisementOff, false, 0));
    }

    // Получить объект покупки
    public static Payment Get(string id)
    {
        foreach (Payment payment in mList)
        {
            if (payment.mId == id)
            {
                return payment;
            }
        }

        Debug.Log("Payment not found: " + id);
        return null;
    }

    // Получить объект покупки
    public static Payment Get(PaymentState type)
    {
        foreach (Payment payment in mList)
        {
            if (payment.mType == type)
            {
                return payment;
            }
        }

        Debug.Log("Payment not found: " + type.ToString());
        return null;
    }

    // Задать код покупки, код задан в google play
    public static void SetId(PaymentState type, string id)
    {
        foreach (Payment payment in mList)
        {
            if (payment.mType == type)
            {
                // Only the first item of the given type receives the id.
                payment.mId = id;
                return;
            }
        }

        Debug.Log("Payment not found: " + type.ToString());
    }

    // Задать цену
    public static void SetPrice(string id, string price)
    {
        foreach (Payment payment in mList)
        {
            if (payment.mId == id)
            {
                payment.mPrice = price;

                // mItem is null when no diamond UI item is linked; the price is still stored on
                // the payment.
                if (payment.mItem != null)
                {
                    payment.mItem.SetPrice(price);
                }

                return;
            }
        }

        Debug.Log("Payment not found: " + id);
    }
}
