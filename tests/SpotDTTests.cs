/*
 * Exercises SpotDT's inserts, updates, lookups, counts, GRP rows and revenue report against the
 * database behind DBAccess. Each test works on a fresh Booking, so the rows it checks are its own.
 * Spots travel as string arrays in SpotDT's column order: tests change fields of the array from
 * Booking.Spot and read them back with Booking.Read. Numbers and dates are parsed with the
 * invariant culture before comparing, because the database's text for them need not match the text
 * written. Expected totals follow from Booking's fixed prices, discounts and GRP bounds.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using TVAMS.DataTranslationServices.DT;
using Xunit;

namespace TVAMS.Tests
{
    /// <summary>SpotDT against the SQL Server stand-in, on rows that each test inserts.</summary>
    public class SpotDTTests
    {
        private static readonly CultureInfo C = CultureInfo.InvariantCulture;

        /// <summary>
        /// Comparing as decimals means a difference of scale, such as 5 against 5.0000, does not
        /// fail a test.
        /// </summary>
        private static decimal Dec(string value)
        {
            return decimal.Parse(value, C);
        }

        /// <summary>
        /// Dates go to SpotDT in the same invariant text that Booking.Spot writes.
        /// </summary>
        private static string Day(DateTime date)
        {
            return date.ToString(C);
        }

        [Fact]
        public void SpotRecordsAreInsertedUpdatedAndDeleted()
        {
            Booking booking = new Booking();
            string[] data = booking.AddSpot(Booking.Monday, "B", gprp: 5);
            string id = data[0];
            string[] row = Booking.Read(id);
            // Index 18 was "Red" in the inserted data but reads back null, because Insert does not
            // store it.
            Assert.Equal(new[] { id, booking.ID, booking.SlotID, "B", "note", null }, new[] { row[0], row[1], row[2], row[4], row[6], row[18] });
            Assert.Equal(Booking.Monday, DateTime.Parse(row[3], C));
            Assert.Equal(5m, Dec(row[16]));

            // UpdateByID stores the note, the GPRP and index 18. The GRP window's GPRP then reads
            // 7, the new value of the booking's only spot.
            data[6] = "changed"; data[16] = "7"; data[18] = "Blue";
            Assert.True(SpotDT.UpdateByID(id, data));
            row = Booking.Read(id);
            Assert.Equal(new[] { "changed", "Blue" }, new[] { row[6], row[18] });
            Assert.Equal(7m, booking.GRP()[0]);

            data[6] = "info"; data[5] = "9";
            Assert.True(SpotDT.UpdateSpotInfo(id, data));
            row = Booking.Read(id);
            // UpdateSpotInfo writes the note but leaves index 5 at its inserted 1, although
            // data[5] is 9.
            Assert.Equal(new[] { "info", "1" }, new[] { row[6], row[5] });

            data[13] = "2"; data[14] = "3";
            Assert.True(SpotDT.UpdatePolicy(id, data));
            Assert.True(SpotDT.UpdateGPRP(id, "8", "11"));
            Assert.True(SpotDT.UpdateBroadcastStatus(id, "true"));
            Assert.True(SpotDT.UpdateOrd(id, "4"));
            row = Booking.Read(id);
            // UpdateBroadcastStatus's "true" reads back as 1 in index 9, and UpdateOrd's 4 lands
            // in index 5.
            Assert.Equal(new[] { "2", "3", "1", "4" }, new[] { row[13], row[14], row[9], row[5] });
            // UpdateGPRP's two values land in index 16 and index 7.
            Assert.Equal(new[] { 8m, 11m }, new[] { Dec(row[16]), Dec(row[7]) });

            // The price comes from the stored spot's slot (10, priority 2), not from data.
            data[7] = "99"; data[8] = "99";
            Assert.True(SpotDT.UpdateSpotInfoAndPriceByID(id, data));
            row = Booking.Read(id);
            Assert.Equal(new[] { 10m, 2m }, new[] { Dec(row[7]), Dec(row[8]) });

            Assert.True(SpotDT.DeleteByID(id));
            Assert.Null(Booking.Read(id));
            string[] other = booking.AddSpot(Booking.Monday);
            // DeleteByBookID removes the spot added after DeleteByID, the booking's only one left.
            Assert.True(SpotDT.DeleteByBookID(booking.ID));
            Assert.Null(Booking.Read(other[0]));
        }

        [Fact]
        public void RefusedUpdatesReturnFalseAndStopTheRepricing()
        {
            Booking booking = new Booking();
            string[] data = booking.AddSpot(Booking.Monday, "B", amount: 7);
            // A 256-character note makes the database refuse every statement that writes the note.
            data[6] = new string('x', 256);
            Assert.False(SpotDT.UpdateByID(data[0], data));
            Assert.False(SpotDT.UpdateSpotInfo(data[0], data));
            // A GPRP of 1e20 is refused too.
            Assert.False(SpotDT.UpdateGPRP(data[0], "1e20", "1"));
            Assert.False(SpotDT.UpdateSpotInfoAndPriceByID(data[0], data));
            string[] row = Booking.Read(data[0]);
            // Nothing was written: the amount stays 7 and the GPRP 0. UpdateSpotInfoAndPriceByID
            // did not reprice the amount to the slot's 10.
            Assert.Equal(new[] { 7m, 0m }, new[] { Dec(row[7]), Dec(row[16]) });
        }

        [Fact]
        public void SpotLookupsFindTheSpotsOfSlotDateAndBooking()
        {
            Booking booking = new Booking();
            string second = booking.AddSpot(Booking.Monday)[0];
            string first = booking.AddSpot(Booking.Monday)[0];
            // "second" is inserted before "first". Setting first's order to 0 puts it ahead of the
            // two spots still at order 1, which the ordered lookups below check.
            SpotDT.UpdateOrd(first, "0");
            string later = booking.AddSpot(Booking.Monday.AddDays(7))[0];
            string[][] table;

            Func<string[][], string[]> ids = t => t.Select(r => r[0]).ToArray();
            Assert.True(SpotDT.GetSpotsByCol(SpotColumns.All, null, out table));
            Assert.Contains(later, ids(table));
            Assert.True(SpotDT.GetSpotsByCol(SpotColumns.SlotID, booking.SlotID, out table));
            Assert.Equal(3, table.Length);
            // A time of 20:00 still finds the day's two spots, so the date is matched by day, not
            // by instant.
            Assert.True(SpotDT.GetSpotBySlotIDAndDate(booking.SlotID, Day(Booking.Monday.AddHours(20)), out table));
            Assert.Equal(2, table.Length);
            Assert.True(SpotDT.GetSpotBySlotIDAndDate(booking.SlotID, Day(Booking.Monday), booking.ID, out table));
            Assert.Equal(2, table.Length);
            Assert.True(SpotDT.GetSpotBySlotAndBook(booking.SlotID, booking.ID, out table));
            Assert.Equal(3, table.Length);
            Assert.True(SpotDT.GetSpotBySubOfBook(booking.Cut, booking.ID, out table));
            Assert.Equal(3, table.Length);
            // GetSpotBySubOfBook lists the order-0 spot first.
            Assert.Equal(first, table[0][0]);
            Assert.True(SpotDT.GetBookedSpotsInSlotByDateOrder(booking.SlotID, Day(Booking.Monday), out table));
            Assert.Equal(new[] { first, second }, ids(table));
            // The range from Tuesday 6 January to Monday 12 January includes its end date, so only
            // the later spot is found.
            Assert.True(SpotDT.GetSpotBySlotIDFromDateToDate(booking.SlotID, Day(Booking.Monday.AddDays(1)), Day(Booking.Monday.AddDays(7)), out table));
            Assert.Equal(new[] { later }, ids(table));
            Assert.True(SpotDT.GetSpotFromDateToDateOfBook(booking.ID, Day(Booking.Monday), Day(Booking.Monday), out table));
            Assert.Equal(2, table.Length);
            Assert.True(SpotDT.GetSpotsOfBookSch(booking.ID, out table));
            Assert.Equal(new[] { first, second, later }, ids(table));
            // These rows carry all 19 fields of the spot array.
            Assert.Equal(19, table[0].Length);
        }

        [Fact]
        public void SpotCountsCountTheValidSpots()
        {
            Booking booking = new Booking();
            booking.AddSpot(Booking.Monday);
            booking.AddSpot(Booking.Monday, "B");
            booking.AddSpot(Booking.Monday.AddDays(7), "C");
            string[][] table;
            Assert.True(SpotDT.GetBookedSpotsNumInSlotByDate(booking.SlotID, Day(Booking.Monday), out table));
            // The two Monday spots in the slot are counted. The spot a week later is not.
            Assert.Equal("2", table[0][0]);
            Assert.True(SpotDT.GetSpotNumberOfBookSch(booking.ID, out table));
            Assert.Equal("3", table[0][0]);
            Assert.True(SpotDT.GetPrioritySpotNumber(booking.ID, out table));
            // Of the three spots, the position A spot is not counted, which leaves 2 for B and C.
            Assert.Equal("2", table[0][0]);
        }

        [Fact]
        public void BookingValueIsTheNetOfItsSpots()
        {
            Booking booking = new Booking();
            booking.AddSpot(Booking.Monday, "B");
            booking.AddSpot(Booking.Monday, "A", priorityAmount: 0);
            string[][] table;
            // Gross 10 less 20% twice, and priority 2 less 50% once, in thousands.
            Assert.True(SpotDT.GetValueOfBook(booking.ID, out table));
            // Each of the two spots nets 10 less 20% = 8, which makes 16. The B spot's priority 2
            // less 50% adds 1, which makes 17. Times 1000 that is 17000.
            Assert.Equal(17000m, Dec(table[0][0]));
            Assert.True(SpotDT.GetPriorityValueOfBook(booking.ID, out table));
            // The priority value is the B spot's priority amount 2, with no discount and no factor
            // of 1000.
            Assert.Equal(2m, Dec(table[0][0]));
        }

        [Fact]
        public void GRPRefreshCapsThePurchaseAtMaxGRPAboveTheRequest()
        {
            Booking booking = new Booking();
            booking.AddSpot(Booking.Monday, gprp: 30);
            string[] spot = booking.AddSpot(Booking.Monday.AddDays(7), gprp: 50);
            // UpdateGPRP keeps this spot at 50 and refreshes the window, so the totals reflect
            // both inserted spots.
            Assert.True(SpotDT.UpdateGPRP(spot[0], "50", "10"));
            // 30 + 50 = 80 is below RequestGRP 100, so the purchase equals the sum.
            Assert.Equal(new[] { 80m, 80m }, booking.GRP());
            Assert.True(SpotDT.UpdateGPRP(spot[0], "90", "10"));
            // 30 + 90 = 120 exceeds MaxGRP 110, so the purchase stops at 110.
            Assert.Equal(new[] { 120m, 110m }, booking.GRP());
        }

        [Fact]
        public void GRPFindersFindTheValidSpotsOfTheCutAndMonth()
        {
            Booking booking = new Booking();
            string spot = booking.AddSpot(Booking.Monday)[0];
            string[][] table;
            Assert.True(SpotDT.FindSpotBookGRPInCUT(Day(Booking.Monday), booking.Cut, booking.Campaign, booking.Market, booking.Target, out table));
            Assert.Equal(new[] { spot }, table.Select(r => r[0]).ToArray());
            // These rows have 18 fields, one fewer than the spot array.
            Assert.Equal(18, table[0].Length);
            // Changing only the market finds nothing, so all four names filter.
            Assert.True(SpotDT.FindSpotBookGRPInCUT(Day(Booking.Monday), booking.Cut, booking.Campaign, "other", booking.Target, out table));
            Assert.Empty(table);
            Assert.True(SpotDT.GetGRPSpotsOfMonth(Day(Booking.Monday), Day(Booking.Monday), out table));
            Assert.Contains(spot, table.Select(r => r[0]));
            // A window from Tuesday 6 January to 4 February leaves out the Monday spot.
            Assert.True(SpotDT.GetGRPSpotsOfMonth(Day(Booking.Monday.AddDays(1)), Day(Booking.Monday.AddDays(30)), out table));
            Assert.DoesNotContain(spot, table.Select(r => r[0]));
        }

        [Fact]
        public void PlanningRowsCarryForecastDeliveryAndPlanGRP()
        {
            Booking booking = new Booking();
            booking.AddSpot(Booking.Monday, gprp: 2);
            booking.AddSpot(Booking.Monday, gprp: 4);
            booking.AddSpot(Booking.Monday.AddDays(7), gprp: 5);
            string[][] table;

            // Forecast: a week later, the average of the week before.
            Assert.True(SpotDT.GetForecastGRPSpot(booking.ID, out table));
            string[] forecast = table.Single(r => DateTime.Parse(r[3], C) == Booking.Monday.AddDays(7));
            Assert.Equal(new[] { booking.ID, booking.SlotID, "A", "-1" }, new[] { forecast[1], forecast[2], forecast[4], forecast[10] });
            // The forecast for 12 January is (2 + 4) / 2 = 3, the average of the two spots on 5
            // January. Its status is -1 and index 17 is null.
            Assert.Equal(3m, Dec(forecast[16]));
            Assert.Null(forecast[17]);
            // The rows can be inserted as they are.
            Assert.True(SpotDT.Insert(forecast));

            // Delivery: the day's sum, on the delivery slot of the same weekday.
            Assert.True(SpotDT.GetDeGRPSpot(booking.ID, booking.Cut, out table));
            string[] delivery = table.Single(r => r[2] == booking.DeliverySlotID && DateTime.Parse(r[3], C) == Booking.Monday);
            // The delivery row for 5 January sums that day's spots: 2 + 4 = 6.
            Assert.Equal(6m, Dec(delivery[16]));
            // With the cut null, delivery rows still come back, including 5 for the single spot on
            // 12 January.
            Assert.True(SpotDT.GetDeGRPSpot(booking.ID, null, out table));
            Assert.Contains(table, r => r[2] == booking.DeliverySlotID && Dec(r[16]) == 5m);

            // Plan: the forecast for the day, 0 where there is none.
            Assert.True(SpotDT.GetPlanGRPSpot(booking.ID, booking.Cut, out table));
            Func<DateTime, decimal> plan = d => Dec(table.Single(r => r[2] == booking.PlanSlotID && DateTime.Parse(r[3], C) == d)[16]);
            // 12 January has a forecast of 3. 5 January has no spots in the week before it, so its
            // plan is 0.
            Assert.Equal(3m, plan(Booking.Monday.AddDays(7)));
            Assert.Equal(0m, plan(Booking.Monday));
        }

        [Fact]
        public void RevenueReportGivesTheNetTotalOfTheBooking()
        {
            Booking booking = new Booking();
            string spot = booking.AddSpot(Booking.Monday, "B")[0];
            DataSet set = SpotDT.GetData(Booking.Monday, Booking.Monday, Guid.Parse(booking.ID), Guid.NewGuid());
            DataRow row = set.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(Guid.Parse(spot), Guid.Parse(row["SP_ID"].ToString()));
            // Net 9000 is the B spot's 10 less 20%, which is 8, plus priority 2 less 50%, which is
            // 1, times 1000. Gross 12000 is 10 + 2 undiscounted, times 1000.
            Assert.Equal(9000m, Convert.ToDecimal(row["Tổng cộng"]));
            Assert.Equal(12000m, Convert.ToDecimal(row["Tổng cộng Gross"]));
        }

        [Fact]
        public void StatusesBoundsAndRefusalsFollowTheRules()
        {
            Booking booking = new Booking();
            string valid = booking.AddSpot(Booking.Monday)[0];
            string listed = booking.AddSpot(Booking.Monday, status: 2)[0];
            booking.AddSpot(Booking.Monday, status: 6);
            string[][] table;

            // Statuses 0 to 5 are listed; only 0, 1 and 4 are counted.
            Assert.True(SpotDT.GetSpotBySlotAndBook(booking.SlotID, booking.ID, out table));
            // Statuses 0 and 2 are listed, and status 6 is not.
            Assert.Equal(new[] { valid, listed }.OrderBy(x => x), table.Select(r => r[0]).OrderBy(x => x));
            Assert.True(SpotDT.GetSpotBySlotIDAndDate(booking.SlotID, Day(Booking.Monday), out table));
            // Of the three spots, only the status 0 spot is returned here.
            Assert.Equal(new[] { valid }, table.Select(r => r[0]));
            Assert.True(SpotDT.GetSpotNumberOfBookSch(booking.ID, out table));
            Assert.Equal("1", table[0][0]);

            // A date before 1900 and an empty booking put no bound on the report.
            Func<DataSet, bool> hasSpot = s => s.Tables[0].Rows.Cast<DataRow>().Any(r => r["SP_ID"].ToString() == valid);
            // Both dates fall before 1900 and both Guids are empty, so no bound applies and the
            // spot is found.
            Assert.True(hasSpot(SpotDT.GetData(DateTime.MinValue, new DateTime(1899, 12, 31), Guid.Empty, Guid.Empty)));
            // A start after the Monday still applies with a DateTime.MinValue end, so the spot is
            // left out.
            Assert.False(hasSpot(SpotDT.GetData(Booking.Monday.AddDays(1), DateTime.MinValue, Guid.Empty, Guid.Empty)));

            // A statement the database refuses gives false.
            Assert.False(SpotDT.Insert(booking.Spot(Booking.Monday, "AB", 0, 0, 0, 0)));
            // DARetrieve also reports a failed query as false rather than throwing.
            Assert.False(Booking.Db.DARetrieve("SELECT * FROM NoSuchTable", out table));
        }
    }
}
