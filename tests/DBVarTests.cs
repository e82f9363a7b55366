/*
 * Pins how DBVar.EscByVarType turns text into a SQL literal for each DB type: quoting, the N
 * prefix, boolean spellings, nullability, and refusal of text that does not parse.
 */
using System;
using DataTranslationServices;
using Xunit;

namespace TVAMS.Tests
{
    public class DBVarTests
    {
        [Fact]
        public void EscByVarTypeWritesEachTypeAsItsSqlLiteral()
        {
            Guid id = Guid.NewGuid();
            // A braced upper-case Guid comes out as Guid.ToString()'s plain lower-case form in
            // quotes.
            Assert.Equal("'" + id + "'", DBVar.EscByVarType(id.ToString("B").ToUpperInvariant(), DBVar.Type.DBGuid, DBVar.DBNull.NotAble));
            // The input is read month first, and the literal is written year-month-day, so 03/04
            // becomes 4 March.
            Assert.Equal("'2026-03-04 05:06:07'", DBVar.EscByVarType("03/04/2026 05:06:07", DBVar.Type.DBDateTime));
            // Unicode text gets the N prefix and each quote doubled, so the semicolon and the DROP
            // stay inside the literal.
            Assert.Equal("N'O''Brien; DROP TABLE Spot'", DBVar.EscByVarType("O'Brien; DROP TABLE Spot", DBVar.Type.DBString));
            // Fixed-length ANSI text is quoted without the N prefix.
            Assert.Equal("'A'''", DBVar.EscByVarType("A'", DBVar.Type.DBAnsiStringFixedLength, DBVar.DBNull.NotAble));
            Assert.Equal("-1", DBVar.EscByVarType("-1", DBVar.Type.DBInt16));
            Assert.Equal("12.5000", DBVar.EscByVarType("12.5000", DBVar.Type.DBDecimal));
            foreach (string yes in new[] { "true", "True", "1" })
            {
                Assert.Equal("1", DBVar.EscByVarType(yes, DBVar.Type.DBBoolean));
            }
            foreach (string no in new[] { "false", "False", "0" })
            {
                Assert.Equal("0", DBVar.EscByVarType(no, DBVar.Type.DBBoolean));
            }
            // Nullable: null and empty give NULL; the two-argument form is nullable.
            Assert.Equal("NULL", DBVar.EscByVarType(null, DBVar.Type.DBGuid, DBVar.DBNull.Able));
            Assert.Equal("NULL", DBVar.EscByVarType("", DBVar.Type.DBString));
            // Not nullable: text becomes empty, anything else that does not parse is refused.
            Assert.Equal("N''", DBVar.EscByVarType(null, DBVar.Type.DBString, DBVar.DBNull.NotAble));
            // Numbers are parsed rather than quoted, so trailing SQL throws instead of being
            // passed on.
            Assert.Throws<FormatException>(() => DBVar.EscByVarType("1; DELETE FROM Spot", DBVar.Type.DBInt16));
            Assert.Throws<FormatException>(() => DBVar.EscByVarType("", DBVar.Type.DBGuid, DBVar.DBNull.NotAble));
        }
    }
}
