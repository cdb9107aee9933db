/*
 * Reads strings made of a number, an optional prefix name and a unit name taken from EnumUnit and
 * EnumPrefix, and rescales decimals between prefixes. Every string path runs through
 * NormaliseString first, which drops spaces and brackets and maps '.' and ',' to one separator.
 * TryParse, ConvertString and ParseToDefaultUnit cut a unit name off the end, then a prefix name,
 * and parse what is left. The conversion methods treat each EnumPrefix member's integer value as a
 * power of ten and multiply by 10^(old − new).
 */
using System;
using System.Globalization;

public class PrintingUnit
{
    /// <summary>
    /// Matches the whole string against EnumUnit names; only null or empty text gives NaN without
    /// calling Enum.Parse, which is case-sensitive and throws on a name that is not defined.
    /// </summary>
    internal static EnumUnit ParseUnit(string unit)
    {
        if (string.IsNullOrEmpty(unit)) { return EnumUnit.NaN; }
        object unitEnum= Enum.Parse(typeof(EnumUnit), unit);
        if(unitEnum!=null)
        {return (EnumUnit)unitEnum; }
            return EnumUnit.NaN;
    }

    internal static EnumUnit ParseUnitFromValue(string value)
    {
        if (string.IsNullOrEmpty(value)) { return EnumUnit.NaN; }
        value = NormaliseString(value);
        if (value.Length > 0)
        {
            // Only the last character is tried, so a unit name longer than one character cannot be
            // found here; e.g. '(12 x)' normalises to '12x' and 'x' alone goes to Enum.Parse.
            char chUnit = value[value.Length - 1];

            object unitEnum = Enum.Parse(typeof(EnumUnit), chUnit.ToString());
            if (unitEnum != null) { return (EnumUnit)unitEnum; }
        }
        return EnumUnit.NaN;
    }

    internal static EnumPrefix ParsePrefix(string prefix)
    {
        if (string.IsNullOrEmpty(prefix)) { return EnumPrefix.NaN; }
        object prefixEnum = Enum.Parse(typeof(EnumPrefix), prefix);
        if(prefixEnum!=null)
        {return (EnumPrefix)prefixEnum;}
        return EnumPrefix.NaN;
    }

    internal static EnumPrefix ParsePrefixFromValue(string value)
    {
        if (string.IsNullOrEmpty(value)) { return EnumPrefix.NaN; }
        value = NormaliseString(value);

        if (value.Length > 1)
        {
            // The prefix is taken from the second-to-last character, assuming a one-character unit
            // follows it; a digit there is the number itself, so there is no prefix.
            char prefixCh = value[value.Length - 2];
            if (char.IsDigit(prefixCh)) { return EnumPrefix.NaN; }

            // Enum.Parse throws for a character that names no EnumPrefix member; only a digit or
            // text shorter than two characters yields NaN without it.
            object prefixEnum = Enum.Parse(typeof(EnumPrefix), prefixCh.ToString());
            if (prefixEnum != null) { return (EnumPrefix)prefixEnum; }
        }
        return EnumPrefix.NaN;
    }

    private static string NormaliseString(string tekst)
    {
        // Both '( 2,5 )' and '[2.5]' end up as the same text: spaces and brackets go, and both '.'
        // and ',' become the current culture's currency decimal separator.
        return tekst.Replace(" ", null).Replace("[", null).Replace("(", null).Replace("]", null).Replace(")", null).
            Replace('Ω', 'Ω').
            Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator).
            Replace(",", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
    }

    /// <summary>
    /// Returns false, with value 0 and both enums NaN, for empty text or when no unit name ends it;
    /// otherwise decimal.TryParse on the leftover number decides.
    /// </summary>
    internal static bool TryParse(string valueString, out decimal value, out EnumUnit unit, out EnumPrefix prefix)
    {
        value = 0;
        unit = EnumUnit.NaN;
        prefix = EnumPrefix.NaN;
        if (string.IsNullOrEmpty(valueString)) { return false; }


        valueString = NormaliseString(valueString);
        bool result = false;
        // Unit names are tried in enum declaration order and the first one the text ends with
        // wins, so if one unit name is a suffix of another, the one declared first decides.
        foreach (EnumUnit u in Enum.GetValues(typeof(EnumUnit)))
        {
            if (valueString.EndsWith(u.ToString()))
            {
                unit = u;
                valueString = valueString.Remove(valueString.Length - u.ToString().Length);
                result = true;
                break;
            }
        }
        // The prefix is optional: if no prefix name ends the remaining text, prefix stays NaN and
        // result is still true.
        if (result == true)
        {
            foreach (EnumPrefix p in Enum.GetValues(typeof(EnumPrefix)))
            {
                if (valueString.EndsWith(p.ToString()))
                {
                    prefix= p;
                    valueString = valueString.Remove(valueString.Length - p.ToString().Length );
                    result = true;
                    break;
                }
            }
        }
        
        // What is left must be a plain number for the current culture; text made of '2', a prefix
        // name and a unit name leaves just '2'.
        if (result == true)
        { result = decimal.TryParse(valueString, out value); }
        return result;
    }


    /// <summary>
    /// Funkcja tyłko działa dla wartości nie dziesiętych np 2,3k - nie da się skonwertować
    /// </summary>
    internal static string ConvertString(string valueString,EnumPrefix newPrefix,string formatString,string defaultValue)
    {
        
        EnumPrefix prefix;
        EnumUnit unit;
        decimal value;

        if (TryParse(valueString, out value, out unit, out prefix))
        {
            if (string.IsNullOrEmpty(formatString)) { formatString = "0.##"; }
            // The decimal goes through double for Math.Pow, so only about 15 significant digits
            // survive, and Convert.ToDecimal throws OverflowException past the decimal range; the
            // default '0.##' prints at most two decimal places, and a space always follows the
            // number.
            value = Convert.ToDecimal(Decimal.ToDouble(value) * Math.Pow(10, (int)prefix -(int) newPrefix));
            valueString = value.ToString(formatString) +" ";
            // A NaN target prefix writes no prefix name, only the unit name.
            if (newPrefix != EnumPrefix.NaN)
            {valueString += newPrefix.ToString();}
            valueString += unit.ToString();
            return valueString;

        }
        else
        {return defaultValue;}
    }

    /// <summary>
    /// Each prefix's integer value is a decimal exponent: with an old prefix of value 3 and a new
    /// one of value 0, 2.5 becomes 2.5 × 10^3 = 2500.
    /// </summary>
    internal static decimal ConvertFromTo(decimal value, EnumPrefix oldPrefix, EnumPrefix newPrefix)
    {
        return Convert.ToDecimal(Decimal.ToDouble(value) * Math.Pow(10, (int)oldPrefix - (int)newPrefix));
    }
    internal static string ConvertFromTo(decimal value, EnumPrefix oldPrefix, EnumPrefix newPrefix,string formatString)
    {
        value = Convert.ToDecimal(Decimal.ToDouble(value) * Math.Pow(10, (int)oldPrefix - (int)newPrefix));
        return value.ToString(formatString);
    }
    internal static decimal ConvertFromTo(decimal value, EnumPrefix oldPrefix, EnumPrefix newPrefix,int decimalPlace)
    {
        value = Convert.ToDecimal(Decimal.ToDouble(value) * Math.Pow(10, (int)oldPrefix - (int)newPrefix));
        // AwayFromZero rounds a tie away from zero: 1.25 to one place gives 1.3 and −1.25 gives
        // −1.3, where banker's rounding would give 1.2.
        return Decimal.Round(value, decimalPlace, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Funkcja parsuje z prefixem na wersję kanoniczną->
    /// </summary>
    internal static bool ParseToDefaultUnit(string valueString, out decimal wynik)
    {
        // valueString must not be null, since it goes straight to NormaliseString; unlike
        // TryParse, a missing unit name does not fail, and the prefix search then runs on the
        // whole text.
        valueString = NormaliseString(valueString);

        foreach (EnumUnit u in Enum.GetValues(typeof(EnumUnit)))
        {
            if (valueString.EndsWith(u.ToString()))
            {
                valueString = valueString.Remove(valueString.Length - u.ToString().Length);
                break;
            }
        }
        EnumPrefix prefix = EnumPrefix.NaN;

        foreach (EnumPrefix p in Enum.GetValues(typeof(EnumPrefix)))
        {
            if (valueString.EndsWith(p.ToString()))
            {
                prefix = p;
                valueString = valueString.Remove(valueString.Length - p.ToString().Length); 
                break;
            }
        }

        if (decimal.TryParse(valueString, out wynik) == true)
        {
            // Scaling uses the prefix's own value, not a difference, so a prefix of value 3 turns
            // 2 into 2000; with no prefix found, the NaN member's value is the exponent.
            wynik = Convert.ToDecimal(Decimal.ToDouble(wynik) * Math.Pow(10, (int)prefix));
            return true;
        }
        else { return false; }
    }
}
