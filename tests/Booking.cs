/*
 * Builds one complete booking for the spot tests and gives helpers to add, read and price its
 * spots. The constructor inserts each row after the rows its IDs point to: market, target and
 * category, then contract section, tape, GRP window, scheduler, and the sub-blocks with their
 * slots. Fresh Guids and Guid-suffixed names keep each instance's rows apart, so lookups by cut,
 * campaign, market or target see only this booking. AddSpot builds a 19-field array through Spot
 * and hands it to SpotDT.Insert. Read and GRP query it back through SpotDT.GetSpotsByCol and
 * DBAccess.DARetrieve.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.Tests
{
    /// <summary>
    /// A booking with fresh Guids in the SQL Server stand-in: its market and target, contract
    /// section (CType 1, discount 20%, priority discount 50%), tape, GRP window over January 2026
    /// (RequestGRP 100, MaxGRP 110), a CUT sub-block with a slot for Monday 5 January 2026, and a
    /// '3.DELIVERY' and a '2.PLAN' slot for Mondays. Spots are added through SpotDT.Insert.
    /// </summary>
    internal class Booking
    {
        public static readonly DateTime Monday = new DateTime(2026, 1, 5);
        /// <summary>
        /// A single DBAccess instance is shared by every booking, through Run and GRP.
        /// </summary>
        public static readonly DBAccess Db = DBAccess.CreateInstance();

        public readonly string ID = Guid.NewGuid().ToString();
        public readonly string SlotID = Guid.NewGuid().ToString();
        public readonly string DeliverySlotID = Guid.NewGuid().ToString();
        public readonly string PlanSlotID = Guid.NewGuid().ToString();
        /// <summary>
        /// The cut, campaign, market and target names each carry a Guid, so the tests' lookups by
        /// name cannot match another booking's rows.
        /// </summary>
        public readonly string Cut = "CUT " + Guid.NewGuid();
        public readonly string Campaign = "Campaign " + Guid.NewGuid();
        public readonly string Market = "Market " + Guid.NewGuid();
        public readonly string Target = "Target " + Guid.NewGuid();
        public readonly string GRPID = Guid.NewGuid().ToString();

        public Booking()
        {
            string marketID = Guid.NewGuid().ToString(), targetID = Guid.NewGuid().ToString();
            string categoryID = Guid.NewGuid().ToString(), sectionID = Guid.NewGuid().ToString();
            string tapeID = Guid.NewGuid().ToString(), subBlockID = Guid.NewGuid().ToString();
            Run("INSERT INTO Market (ID, Name) VALUES (@a, @b)", marketID, Market);
            Run("INSERT INTO Target (ID, Name) VALUES (@a, @b)", targetID, Target);
            Run("INSERT INTO ProductCategory (ID, Name) VALUES (@a, @b)", categoryID, "Category");
            // Discount 20 and PriorityDiscount 50 are the percentages behind the value tests'
            // worked numbers. No Contract row is inserted for the fresh ContractID.
            Run(@"INSERT INTO ContractSection (ID, Code, CType, Discount, PriorityDiscount, BonusDiscount, ContractID, ContractCode,
                ContractTypeCode, CustomerCode, CustomerName, CustomerPrintedName, CustomerGroupCode)
                VALUES (@a, 'CS', 1, 20, 50, 0, @b, 'C', 'CT', 'CUS', 'Customer', 'Customer', 'CG')", sectionID, Guid.NewGuid().ToString());
            Run(@"INSERT INTO Tape (ID, Code, Name, Duration, Campaign, ProductName, ProductCategoryID, AdvertisingType)
                VALUES (@a, 'T', 'Tape', 30, @b, 'Product', @c, 'TVC')", tapeID, Campaign, categoryID);
            Run(@"INSERT INTO GRP (ID, TapeID, ContractSectionID, MarketID, TargetID, FromDate, ToDate, RequestGRP, MaxGRP)
                VALUES (@a, @b, @c, @d, @e, '2026-01-01', '2026-01-31', 100, 110)", GRPID, tapeID, sectionID, marketID, targetID);
            Run(@"INSERT INTO BookScheduler (ID, Code, TapeID, ContractSectionID, GRPID, ValidFrom, ValidToDate)
                VALUES (@a, 'BS', @b, @c, @d, '2026-01-01', '2026-03-31')", ID, tapeID, sectionID, GRPID);
            // Only the CUT sub-block is given a BlockName. The delivery and plan sub-blocks
            // inserted below leave it unset.
            Run(@"INSERT INTO SubBlock (ID, Name, StartDate, EndDate, BlockName) VALUES (@a, @b, '2026-01-01', '2026-12-31', 'Block')", subBlockID, Cut);
            // Price 10 and PriorityPrice 2 are what UpdateSpotInfoAndPriceByID copies onto a spot,
            // as SpotDTTests checks.
            Run("INSERT INTO Slot (ID, SubBlockID, WeekDay, Price, PriorityPrice) VALUES (@a, @b, 1, 10, 2)", SlotID, subBlockID);
            // Each pair is a slot ID and a sub-block name. Each gets a sub-block of its own and a
            // WeekDay 1 slot with no price.
            foreach (string[] named in new[] { new[] { DeliverySlotID, "3.DELIVERY" }, new[] { PlanSlotID, "2.PLAN" } })
            {
                string id = Guid.NewGuid().ToString();
                Run("INSERT INTO SubBlock (ID, Name, StartDate, EndDate) VALUES (@a, @b, '2026-01-01', '2026-12-31')", id, named[1]);
                Run("INSERT INTO Slot (ID, SubBlockID, WeekDay) VALUES (@a, @b, 1)", named[0], id);
            }
        }

        /// <summary>Inserts a spot of this booking in its CUT slot; returns its data array, ID first.</summary>
        public string[] AddSpot(DateTime date, string position = "A", int status = 0, decimal gprp = 0, decimal amount = 10, decimal priorityAmount = 2)
        {
            string[] data = Spot(date, position, status, gprp, amount, priorityAmount);
            // Insert reports a refusal as false. Throwing here stops a test at setup rather than
            // later on a missing row.
            if (!SpotDT.Insert(data))
            {
                throw new InvalidOperationException("Insert refused");
            }
            return data;
        }

        /// <summary>
        /// Index 0 is a fresh spot ID, 1 the booking, 2 the CUT slot, 3 the date, 4 the position, 6
        /// the note, 7 and 8 the amounts, 10 the status and 16 the GPRP. Index 18 is not stored by
        /// Insert, but it is stored by UpdateByID.
        /// </summary>
        public string[] Spot(DateTime date, string position, int status, decimal gprp, decimal amount, decimal priorityAmount)
        {
            // Numbers and dates are written with the invariant culture, so the text does not
            // depend on the machine's culture.
            CultureInfo c = CultureInfo.InvariantCulture;
            return new[]
            {
                Guid.NewGuid().ToString(), ID, SlotID, date.ToString(c), position, "1", "note", amount.ToString(c),
                priorityAmount.ToString(c), "False", status.ToString(c), date.ToString(c), date.ToString(c), "0", "0",
                "False", gprp.ToString(c), null, "Red"
            };
        }

        /// <summary>The spot row as GetSpotsByCol reads it, or null when it is not there.</summary>
        public static string[] Read(string spotID)
        {
            string[][] table;
            Xunit.Assert.True(SpotDT.GetSpotsByCol(SpotColumns.ID, spotID, out table));
            // A true result only means the query ran. An empty table means no spot has this ID.
            return table.Length == 0 ? null : table[0];
        }

        /// <summary>The GRP window's GPRP and PurchaseGRP.</summary>
        public decimal[] GRP()
        {
            string[][] table;
            // GRPID is written in as a literal through EscByVarType. table[0] exists because the
            // constructor inserted this GRP row.
            Xunit.Assert.True(Db.DARetrieve("SELECT GPRP, PurchaseGRP FROM GRP WHERE ID = " + DBVar.EscByVarType(GRPID, DBVar.Type.DBGuid), out table));
            return new[] { decimal.Parse(table[0][0], CultureInfo.InvariantCulture), decimal.Parse(table[0][1], CultureInfo.InvariantCulture) };
        }

        private static void Run(string sql, params string[] values)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; i < values.Length; i++)
            {
                // Values bind to @a, @b, @c and so on in order, so three values give @a, @b and
                // @c. The SQL must use the same letters.
                parameters["@" + (char)('a' + i)] = values[i];
            }
            // DAQuery reports a refusal as false. The SQL goes into the exception so a failing
            // constructor shows which insert broke.
            if (!Db.DAQuery(sql, parameters))
            {
                throw new InvalidOperationException("Refused: " + sql);
            }
        }
    }
}
