using System;
using System.Globalization;
using TVAMS.UTIL;

namespace DataTranslationServices
{
    public static class DBVar
    {
        public enum Type
        {
            DBGuid,
            DBDateTime,
            DBAnsiStringFixedLength,
            DBInt16,
            DBString,
            DBDecimal,
            DBBoolean
        }

        public enum DBNull
        {
            Able,
            NotAble
        }

        /// <summary>
        /// The value as a SQL literal of its type, a null or empty value giving NULL.
        /// </summary>
        public static string EscByVarType(string value, Type type)
        {
            return EscByVarType(value, type, DBNull.Able);
        }

        /// <summary>
        /// The value as a SQL literal of its type: parsed by the type and written again (invariant
        /// culture), so no input reaches the SQL unescaped. A Guid or date goes in quotes, text with
        /// its quotes doubled (N'...' for DBString), a number as it is, a boolean as 1 or 0. A null
        /// or empty value gives NULL where nullable is Able; where it is NotAble, text gives an
        /// empty string and any other type a FormatException.
        /// </summary>
        public static string EscByVarType(string value, Type type, DBNull nullable)
        {
            if (string.IsNullOrEmpty(value) && nullable == DBNull.Able)
            {
                return "NULL";
            }
            value = value ?? string.Empty;
            CultureInfo invariant = CultureInfo.InvariantCulture;
            switch (type)
            {
                case Type.DBGuid:
                    return "'" + Guid.Parse(value).ToString() + "'";
                case Type.DBDateTime:
                    return "'" + DateTimeUtil.StandardizeDateTime(DateTime.Parse(value, invariant)) + "'";
                case Type.DBAnsiStringFixedLength:
                    return "'" + value.Replace("'", "''") + "'";
                case Type.DBString:
                    return "N'" + value.Replace("'", "''") + "'";
                case Type.DBInt16:
                    return short.Parse(value, NumberStyles.Integer, invariant).ToString(invariant);
                case Type.DBDecimal:
                    return decimal.Parse(value, NumberStyles.Number | NumberStyles.AllowExponent, invariant).ToString(invariant);
                case Type.DBBoolean:
                    switch (value.Trim().ToLowerInvariant())
                    {
                        case "true":
                        case "1":
                            return "1";
                        case "false":
                        case "0":
                            return "0";
                        default:
                            throw new FormatException("Not a boolean: " + value);
                    }
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }
    }
}
