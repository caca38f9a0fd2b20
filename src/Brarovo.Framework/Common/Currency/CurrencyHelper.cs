/*
 * Formats money for the interface: a fixed two-decimal format, rounding to kopecks, and spelling
 * an amount in Russian words followed by the company currency. CreateCurrencyStr rounds and then
 * splits the whole part into thousand-groups from billions down. For each group it takes words
 * from the Hundreds, Tens and Units tables plus the group word in the right grammatical form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.Framework.Common.Currency
{
  /// <summary>Валюта компании в интерфейсе.</summary>
  public static class CurrencyHelper
  {
    /// <summary>
    /// Units covers 0 to 19 so that the teens come out as one word; index 0 is empty and is dropped
    /// when the words are joined.
    /// </summary>
    private static readonly string[] Units = { "", "один", "два", "три", "четыре", "пять", "шесть", "семь", "восемь", "девять",
      "десять", "одиннадцать", "двенадцать", "тринадцать", "четырнадцать", "пятнадцать", "шестнадцать", "семнадцать", "восемнадцать", "девятнадцать" };
    private static readonly string[] Tens = { "", "", "двадцать", "тридцать", "сорок", "пятьдесят", "шестьдесят", "семьдесят", "восемьдесят", "девяносто" };
    private static readonly string[] Hundreds = { "", "сто", "двести", "триста", "четыреста", "пятьсот", "шестьсот", "семьсот", "восемьсот", "девятьсот" };
    // формы (1, 2-4, 5+) и женский род для тысяч
    private static readonly string[][] Orders = { new[] { "", "", "" }, new[] { "тысяча", "тысячи", "тысяч" },
      new[] { "миллион", "миллиона", "миллионов" }, new[] { "миллиард", "миллиарда", "миллиардов" } };

    /// <summary>Название валюты для заголовков</summary>
    public static string GuiCurrencyName
    {
      get { return CompanySetup.INSTANCE.Currency; }
    }

    /// <summary>Формат денежных сумм</summary>
    public static string GetFormat()
    {
      return "n2";
    }

    /// <summary>Формат денежных итогов таблиц</summary>
    public static string GetFormatLayout()
    {
      return "{0:" + GetFormat() + "}";
    }

    /// <summary>Сумма с валютой: "1 234,50 руб."</summary>
    public static string MoneyToString(decimal value)
    {
      return value.ToString(GetFormat()) + " " + GuiCurrencyName;
    }

    /// <summary>Округление денежной суммы до копеек.</summary>
    public static decimal MoneyPrecisionMoneyRound(this decimal value)
    {
      // Halves round away from zero: 2.345 becomes 2.35 and -2.345 becomes -2.35.
      return Math.Round(value, 2, MidpointRounding.AwayFromZero);
    }

    /// <summary>Сумма прописью: "сто двадцать руб. 50 коп.".</summary>
    public static string CreateCurrencyStr(decimal sum)
    {
      // The sign is dropped and rounding happens first, so cents never reach 100; 2021350.457
      // gives whole 2021350 and cents 46.
      sum = MoneyPrecisionMoneyRound(Math.Abs(sum));
      var whole = (long)Math.Truncate(sum);
      var cents = (int)((sum - whole) * 100);
      var words = new List<string>();
      for (var order = Orders.Length - 1; order >= 0; order--)
      {
        // Trace for 2021350: groups 2, 21 and 350 give "два миллиона", "двадцать одна тысяча" and
        // "триста пятьдесят"; the billions group is 0 and is skipped.
        var part = (int)(whole / (long)Math.Pow(1000, order) % 1000);
        if (part == 0)
        {
          continue;
        }
        words.Add(Hundreds[part / 100]);
        var rest = part % 100;
        if (rest >= 20)
        {
          words.Add(Tens[rest / 10]);
          rest %= 10;
        }
        words.Add(order == 1 && rest == 1 ? "одна" : order == 1 && rest == 2 ? "две" : Units[rest]);
        // Form 0 is for 1 and form 1 for 2 to 4; rests of 11 to 19 stay above 4 and so take form
        // 2.
        var form = rest == 1 ? 0 : rest >= 2 && rest <= 4 ? 1 : 2;
        words.Add(Orders[order][form]);
      }
      var text = string.Join(" ", words.Where(w => w.Length > 0).ToArray());
      // A zero whole part prints "ноль", and cents always show two digits.
      return (text.Length == 0 ? "ноль" : text) + " " + GuiCurrencyName + " " + cents.ToString("00") + " коп.";
    }
  }
}
