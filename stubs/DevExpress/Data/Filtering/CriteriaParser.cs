// Стенд DevExpress (Data.Filtering): написан по вызовам программы.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Filtering
{
  /// <summary>
  /// Разбор строки фильтра вида "[Поле] = false", "[A] &lt; 0 And Contains([B], 'x')", "[C] In ('a', 'b')".
  /// </summary>
  internal class CriteriaParser
  {
    readonly List<string> tokens = new List<string>();
    int position;

    CriteriaParser(string text)
    {
      Tokenize(text ?? string.Empty);
    }

    internal static CriteriaOperator Parse(string text)
    {
      if (string.IsNullOrWhiteSpace(text))
      {
        return null;
      }
      try
      {
        var parser = new CriteriaParser(text);
        return parser.ParseOr();
      }
      catch (Exception)
      {
        // Any failure in tokenizing or parsing gives null here, whereas DevExpress's
        // CriteriaOperator.Parse throws a CriteriaParserException for malformed text.
        return null;
      }
    }

    void Tokenize(string text)
    {
      var i = 0;
      while (i < text.Length)
      {
        var c = text[i];
        if (char.IsWhiteSpace(c))
        {
          i++;
        }
        else if (c == '[')
        {
          var end = text.IndexOf(']', i);
          tokens.Add(text.Substring(i, end - i + 1));
          i = end + 1;
        }
        else if (c == '\'' || c == '"')
        {
          var builder = new StringBuilder("'");
          i++;
          while (i < text.Length)
          {
            if (text[i] == c && i + 1 < text.Length && text[i + 1] == c)
            {
              builder.Append(c);
              i += 2;
              continue;
            }
            if (text[i] == c)
            {
              break;
            }
            builder.Append(text[i]);
            i++;
          }
          tokens.Add(builder.ToString());
          i++;
        }
        else if ("<>=!".IndexOf(c) >= 0)
        {
          var op = c.ToString();
          if (i + 1 < text.Length && "<>=".IndexOf(text[i + 1]) >= 0)
          {
            op += text[i + 1];
          }
          tokens.Add(op);
          i += op.Length;
        }
        else if (c == '(' || c == ')' || c == ',')
        {
          tokens.Add(c.ToString());
          i++;
        }
        else
        {
          var start = i;
          while (i < text.Length && !char.IsWhiteSpace(text[i]) && "()[],'<>=!\"".IndexOf(text[i]) < 0)
          {
            i++;
          }
          tokens.Add(text.Substring(start, i - start));
        }
      }
    }

    string Peek => position < tokens.Count ? tokens[position] : null;

    string Next()
    {
      return tokens[position++];
    }

    bool IsWord(string word)
    {
      return Peek != null && string.Equals(Peek, word, StringComparison.OrdinalIgnoreCase);
    }

    CriteriaOperator ParseOr()
    {
      var operands = new List<CriteriaOperator> { ParseAnd() };
      while (IsWord("or") || Peek == "||")
      {
        Next();
        operands.Add(ParseAnd());
      }
      return operands.Count == 1 ? operands[0] : new GroupCriteria("or", operands);
    }

    CriteriaOperator ParseAnd()
    {
      var operands = new List<CriteriaOperator> { ParseUnary() };
      while (IsWord("and") || Peek == "&&")
      {
        Next();
        operands.Add(ParseUnary());
      }
      return operands.Count == 1 ? operands[0] : new GroupCriteria("and", operands);
    }

    CriteriaOperator ParseUnary()
    {
      if (IsWord("not") || Peek == "!")
      {
        Next();
        return new GroupCriteria("not", new List<CriteriaOperator> { ParseUnary() });
      }
      if (Peek == "(")
      {
        Next();
        var inner = ParseOr();
        Next();
        return inner;
      }
      if (Peek != null && !Peek.StartsWith("[") && position + 1 < tokens.Count && tokens[position + 1] == "(")
      {
        // A function call takes exactly one field and one literal, e.g. Contains([B], 'x') gives
        // CompareCriteria("B", "contains", "x"). DevExpress functions accept any number and kind
        // of operands.
        var function = Next().ToLowerInvariant();
        Next();
        var field = FieldName(Next());
        Next();
        var argument = Literal(Next());
        Next();
        return new CompareCriteria(field, function, argument);
      }
      var name = FieldName(Next());
      if (IsWord("is"))
      {
        Next();
        var negate = IsWord("not");
        if (negate)
        {
          Next();
        }
        Next();
        CriteriaOperator isNull = new CompareCriteria(name, "isnull", null);
        return negate ? new GroupCriteria("not", new List<CriteriaOperator> { isNull }) : isNull;
      }
      if (IsWord("in"))
      {
        Next();
        Next();
        var values = new List<object>();
        while (Peek != ")")
        {
          var token = Next();
          if (token != ",")
          {
            values.Add(Literal(token));
          }
        }
        Next();
        return new ListCriteria(name, values);
      }
      var op = Next().ToLowerInvariant();
      if (op == "==")
      {
        op = "=";
      }
      return new CompareCriteria(name, op, Literal(Next()));
    }

    static string FieldName(string token)
    {
      return token.Trim('[', ']');
    }

    static object Literal(string token)
    {
      if (token.StartsWith("'"))
      {
        return token.Substring(1);
      }
      bool flag;
      if (bool.TryParse(token, out flag))
      {
        return flag;
      }
      if (string.Equals(token, "null", StringComparison.OrdinalIgnoreCase))
      {
        return null;
      }
      // Plain numbers always become decimal, and #...# text stays a string with the hashes
      // trimmed. DevExpress gives Int32 or Double for unsuffixed numbers and DateTime for #...#
      // literals.
      decimal number;
      if (decimal.TryParse(token.TrimEnd('m', 'M'), NumberStyles.Any, CultureInfo.InvariantCulture, out number))
      {
        return number;
      }
      return token.Trim('#');
    }
  }
}
