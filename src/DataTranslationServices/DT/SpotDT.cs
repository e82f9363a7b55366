/*
 * Builds and runs SQL statements against the Spot table and its related booking tables, all
 * through one shared static DBAccess instance. Callers pass spot fields as strings, and EcsField
 * turns each one into a typed SQL literal by matching the bracketed column constant. Every query
 * method then joins those literals into its statement text. Reads return rows through an out
 * string[][] table, and writes return the DAQuery result. The writes that change GPRP then call
 * UpdateActualGRP, which recomputes the GRP row covering the spot, so the spot row has to be
 * written before that refresh runs.
 */
using System;

using System.Security.Cryptography;
using System.Security;

using DataAccessServices;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    /// <summary>
    /// All members are static. Each method builds its SQL as plain text and runs it at once; no
    /// transaction spans two calls.
    /// </summary>
    public class SpotDT
    {
        #region Fields
        /// <summary>
        /// Created once when the class is first used and shared by every static method here;
        /// GetData alone creates its own DBAccess.
        /// </summary>
        static DBAccess _dBProvider = DBAccess.CreateInstance();

        #region FieldNames
        private const string TABLE_NAME = "[Spot]";

        /// <summary>
        /// Each column constant keeps its square brackets. EcsField switches on these exact
        /// strings, so a name without brackets or with different casing falls through to the
        /// default case.
        /// </summary>
        private const string ID = "[ID]";
        private const string BOOKSCHEUDLERID = "[BookScheudlerID]";
        private const string SLOTID = "[SlotID]";
        private const string BOOKDATE = "[BookDate]";
        private const string POSITION = "[Position]";
        private const string ORD = "[Ord]";
        private const string NOTE = "[Note]";
        private const string AMOUNT = "[Amount]";
        private const string PRIORITYAMOUNT = "[PriorityAmount]";
        private const string ISBROADCAST = "[IsBroadcast]";
        private const string STATUS = "[Status]";
        private const string SCHEDULETIME = "[ScheduleTime]";
        private const string BROADCASTTIME = "[BroadcastTime]";
        private const string POLICTY = "[Policty]";
        private const string PRIORITY = "[Priority]";
        private const string PENDING = "[Pending]";
        private const string GPRP = "[GPRP]";
        private const string CUTSPLITID = "[CUTSplitID]";
        private const string COLOR = "[Color]";

        /// <summary>
        /// The wider status filter with six values, used by the general listing and by the slot or
        /// book lookups that include a book.
        /// </summary>
        private const string ACTIVE_SPOTS = "[Status] IN (0, 1, 2, 3, 4, 5)";
        /// <summary>
        /// The narrower filter of three statuses, used by counts, value sums and the date lookup
        /// without a book; the GRP queries further down hard-code the same three values.
        /// </summary>
        private const string VALID_SPOTS = "[Status] IN (0, 1, 4)";
        #endregion FieldNames

        #endregion Fields

        #region Methods
        /// <summary>
        /// Generate SQL Escape String format for field Name with new value.
        /// </summary>
        /// <param name="field"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string EcsField(string field, string value)
        {
            // The switch matches the column constant and picks the SQL type passed to
            // DBVar.EscByVarType. For example, EcsField(ORD, "3") escapes "3" as an Int16, and
            // EcsField(BOOKDATE, value) escapes value as a date-time.
            switch (field)
            {               
                #region Spot

                case ID:
                    // ID, BookScheudlerID and SlotID all escape as non-nullable Guids, so the same
                    // literal kind is produced whichever of the three keys is used.
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case BOOKSCHEUDLERID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case SLOTID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                // BookDate, ScheduleTime and BroadcastTime share the date-time type; GetData's
                // date bounds instead go through StandardizeDateTime in Paramenterized.
                case BOOKDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);

                case POSITION:
                    // Position is a fixed-length ANSI string; the queries below compare it with
                    // the single letter A to tell ordinary spots from priority ones.
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiStringFixedLength, DBVar.DBNull.NotAble);

                case ORD:
                    // Ord, Status, Policty and Priority are all Int16, so their values must fit
                    // between -32768 and 32767. Status here covers the filters' 0 to 5 and the -1
                    // produced by the GRP spot queries.
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);

                case NOTE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                case AMOUNT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);

                case PRIORITYAMOUNT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);

                case ISBROADCAST:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);

                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);

                case SCHEDULETIME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);

                case BROADCASTTIME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);

                case POLICTY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);

                case PRIORITY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);

                case PENDING:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);

                case GPRP:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);

                // CUTSplitID and Color are the only two cases that pass DBNull.Able; every other
                // column passes NotAble.
                case CUTSPLITID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case COLOR:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);                    
                #endregion Spot

                // Any field that is not one of the constants above, including an unbracketed name,
                // yields null, and C# string concatenation in the callers turns that null into
                // empty text.
                default:
                    return null;
            }
        }
        /// <summary>
        /// execute query Recordset that request by @SqlStatement_nvachar.  
        /// Return:  Data of Recordset
        /// </summary>
        /// <returns>l ist table</returns>
        public static bool GetSpotsByCol(SpotColumns col, string value, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT " + " " + " *" + " " + " FROM " + TABLE_NAME;
            // SpotColumns.All skips the column test and returns every spot in the active status
            // set.
            if (col != SpotColumns.All)
            {
                // The enum member's name becomes both the column text and the EcsField key, so it
                // must equal one of the bracketed constants for a typed literal to be produced.
                string column = DTUtil.GetEnumName(typeof(SpotColumns), col);
                sqlStatement += " WHERE " + column
                                     + " = " + EcsField(column, value);
                sqlStatement += " AND " + ACTIVE_SPOTS;
            }
            else
            {
                sqlStatement += " WHERE " + ACTIVE_SPOTS;
            }
            // DARetrieve fills table, and its boolean result is passed straight back to the
            // caller.
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }
        #region Method Standard
        /// <summary>
        /// execute Insert Recordset that request by @SqlStatement_nvachar 
        /// Return: 
        ///     True:  Success, 
        ///     False:  Fail.        
        /// </summary>
        /// <returns>True:  Success,False:  Fail.</returns>
        public static bool Insert(string[] data)
        {
            // Tao cau lenh
            string sqlStatement = " INSERT "
                                                + " INTO "
                                                + TABLE_NAME + "(" + "\n"
                                                + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}"
                                                               , ID, BOOKSCHEUDLERID, SLOTID, BOOKDATE, POSITION, ORD, NOTE, AMOUNT, PRIORITYAMOUNT,
                                                                ISBROADCAST, STATUS, SCHEDULETIME, BROADCASTTIME, POLICTY, PRIORITY, PENDING, GPRP, CUTSPLITID)
                                        + ") VALUES ("
                                        + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}"
                                                                , EcsField(ID, data[0]), EcsField(BOOKSCHEUDLERID, data[1]), 
                                                                    EcsField(SLOTID, data[2]), EcsField(BOOKDATE, data[3]), EcsField(POSITION, data[4]), EcsField(ORD, data[5]), 
                                                                    EcsField(NOTE, data[6]), EcsField(AMOUNT, data[7]), EcsField(PRIORITYAMOUNT, data[8]),
                                                                    EcsField(ISBROADCAST, data[9]), EcsField(STATUS, data[10]), EcsField(SCHEDULETIME, data[11]), 
                                                                    EcsField(BROADCASTTIME, data[12]), EcsField(POLICTY, data[13]), EcsField(PRIORITY, data[14]), 
                                                                    EcsField(PENDING, data[15]), EcsField(GPRP, data[16]), EcsField(CUTSPLITID, data[17])
                                                    )
                                        + ")";
            // The statement lists 18 columns in the same order as data[0] to data[17]: ID, book
            // scheduler, slot, book date, position, ord, note, amount, priority amount,
            // is-broadcast, status, schedule time, broadcast time, Policty, priority, pending,
            // GPRP and CUT split. Color is not inserted, so any data[18] is ignored. An array
            // shorter than 18 entries throws IndexOutOfRangeException before any SQL runs.
            return _dBProvider.DAQuery(sqlStatement);
        }
        /// <summary>
        /// execute Update Recordset that request by @SqlStatement_nvachar,
        /// then refresh the actual GRP when the update succeeded.
        /// Return: 
        ///     True:  Success, 
        ///     False:  Fail.        
        /// </summary>
        /// <returns>True:  Success,False:  Fail.</returns>
        public static bool UpdateByID(string iD, string[] data)
        {
            // Tao cau lenh
            string sqlStatement = " UPDATE " + TABLE_NAME + " SET "
                                     + string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13} , {14} = {15} , {16} = {17} , {18} = {19} , {20} = {21} , {22} = {23} , {24} = {25} , {26} = {27} , {28} = {29} , {30} = {31} , {32} = {33} , {34} = {35}", 
                                                        BOOKSCHEUDLERID, EcsField(BOOKSCHEUDLERID, data[1]), 
                                                        SLOTID, EcsField(SLOTID, data[2]), 
                                                        BOOKDATE, EcsField(BOOKDATE, data[3]), 
                                                        POSITION, EcsField(POSITION, data[4]), 
                                                        ORD, EcsField(ORD, data[5]), 
                                                        NOTE, EcsField(NOTE, data[6]), 
                                                        AMOUNT, EcsField(AMOUNT, data[7]), 
                                                        PRIORITYAMOUNT, EcsField(PRIORITYAMOUNT, data[8]),
                                                        ISBROADCAST, EcsField(ISBROADCAST, data[9]), 
                                                        STATUS, EcsField(STATUS, data[10]), 
                                                        SCHEDULETIME, EcsField(SCHEDULETIME, data[11]), 
                                                        BROADCASTTIME, EcsField(BROADCASTTIME, data[12]), 
                                                        POLICTY, EcsField(POLICTY, data[13]), 
                                                        PRIORITY, EcsField(PRIORITY, data[14]), 
                                                        PENDING, EcsField(PENDING, data[15]), 
                                                        GPRP, EcsField(GPRP, data[16]),
                                                        CUTSPLITID, EcsField(CUTSPLITID, data[17]),
                                                        COLOR, EcsField(COLOR, data[18])
                                                    )
                                        + " WHERE " + ID + " = " + EcsField(ID, iD);
            // GPRP totals are refreshed only after the spot row was written.
            bool result = _dBProvider.DAQuery(sqlStatement);
            // UpdateByID writes every column except ID, reading data[1] to data[18], so data needs
            // 19 entries. data[0] is ignored, and the row is chosen by iD instead. When DAQuery
            // reports failure, false is returned without touching GRP.
            if (result)
            {
                // UpdateActualGRP returns nothing, so the value returned here reflects only the
                // spot update.
                UpdateActualGRP(iD);
            }
            return result;
        }

        /// <summary>
        /// Recomputes the GRP row whose FromDate..ToDate window contains the given spot's BookDate
        /// and whose tape and contract section match that spot's book scheduler. GPRP becomes the
        /// sum of GPRP over every spot of schedulers with that tape and section dated inside the
        /// window, with no status filter. PurchaseGRP becomes that sum when it is at most
        /// RequestGRP, and MaxGRP otherwise. For example, a sum of 8 with RequestGRP 10 gives 8,
        /// while a sum of 12 with RequestGRP 10 and MaxGRP 11 gives 11.
        /// </summary>
        private static void UpdateActualGRP(string iD)
        {
                    // The same spot ID literal fills all three {0} placeholders, locating the
                    // spot's tape, section and date in each subquery. If no GRP window covers the
                    // spot, the WHERE subquery yields no ID and no row is updated.
                    string sqlStatement = string.Format(
@"update GRP
	                                                    set GPRP = (
	                                                    select SUM( sp.GPRP)
	                                                    from GRP inner join [Tape] t on grp.TapeID = t.ID 
		                                                    inner join ContractSection cs on grp.ContractSectionID = cs.ID
		                                                    inner join BookScheduler bs on bs.TapeID = t.ID and bs.ContractSectionID = cs.ID
		                                                    inner join Spot sp on sp.BookScheudlerID = bs.ID and grp.FromDate <= sp.BookDate and sp.BookDate <= grp.ToDate
		                                                    inner join (select bs1.ContractSectionID, bs1.TapeID, sp1.BookDate from Spot sp1 inner join BookScheduler bs1 on sp1.BookScheudlerID = bs1.ID
						                                                    where sp1.ID = {0}) tmp
						                                                    on tmp.ContractSectionID = cs.ID and tmp.TapeID = t.ID
						                                                    and grp.FromDate <= tmp.BookDate and tmp.BookDate <= grp.ToDate
	                                                    group by grp.ID)
	                                                    , PurchaseGRP = (
	                                                    select case when SUM( sp.GPRP) <= grp.RequestGRP then SUM( sp.GPRP) else grp.MaxGRP end
	                                                    from GRP inner join [Tape] t on grp.TapeID = t.ID 
		                                                    inner join ContractSection cs on grp.ContractSectionID = cs.ID
		                                                    inner join BookScheduler bs on bs.TapeID = t.ID and bs.ContractSectionID = cs.ID
		                                                    inner join Spot sp on sp.BookScheudlerID = bs.ID and grp.FromDate <= sp.BookDate and sp.BookDate <= grp.ToDate
		                                                    inner join (select bs1.ContractSectionID, bs1.TapeID, sp1.BookDate from Spot sp1 inner join BookScheduler bs1 on sp1.BookScheudlerID = bs1.ID
						                                                    where sp1.ID = {0}) tmp
						                                                    on tmp.ContractSectionID = cs.ID and tmp.TapeID = t.ID
						                                                    and grp.FromDate <= tmp.BookDate and tmp.BookDate <= grp.ToDate
	                                                    group by grp.ID, grp.RequestGRP, grp.MaxGRP)
                                                    where ID = (
	                                                    select grp.ID
	                                                    from GRP inner join [Tape] t on grp.TapeID = t.ID 
		                                                    inner join ContractSection cs on grp.ContractSectionID = cs.ID
		                                                    inner join BookScheduler bs on bs.TapeID = t.ID and bs.ContractSectionID = cs.ID
		                                                    inner join Spot sp on sp.BookScheudlerID = bs.ID and grp.FromDate <= sp.BookDate and sp.BookDate <= grp.ToDate
		                                                    inner join (select bs1.ContractSectionID, bs1.TapeID, sp1.BookDate from Spot sp1 inner join BookScheduler bs1 on sp1.BookScheudlerID = bs1.ID
						                                                    where sp1.ID = {0}) tmp
						                                                    on tmp.ContractSectionID = cs.ID and tmp.TapeID = t.ID
						                                                    and grp.FromDate <= tmp.BookDate and tmp.BookDate <= grp.ToDate
	                                                    group by grp.ID)
                                        ", EcsField(ID, iD));
            // The DAQuery result is discarded, so callers cannot tell whether the GRP refresh
            // succeeded.
            _dBProvider.DAQuery(sqlStatement);
        }

        /// <summary>
        /// execute Update Recordset that request by @SqlStatement_nvachar,
        /// then refresh the actual GRP when the update succeeded.
        /// Return: 
        ///     True:  Success, 
        ///     False:  Fail.        
        /// </summary>
        /// <returns>True:  Success,False:  Fail.</returns>
        public static bool UpdateSpotInfo(string iD, string[] data)
        {
            // Tao cau lenh
            string sqlStatement = " UPDATE " + TABLE_NAME + " SET "
                                     + string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13} , {14} = {15} , {16} = {17} , {18} = {19} , {20} = {21} , {22} = {23} , {24} = {25} , {26} = {27} , {28} = {29}", 
                                                        BOOKSCHEUDLERID, EcsField(BOOKSCHEUDLERID, data[1]), 
                                                        SLOTID, EcsField(SLOTID, data[2]), 
                                                        BOOKDATE, EcsField(BOOKDATE, data[3]), 
                                                        POSITION, EcsField(POSITION, data[4]), 
                                                        NOTE, EcsField(NOTE, data[6]), 
                                                        AMOUNT, EcsField(AMOUNT, data[7]), 
                                                        PRIORITYAMOUNT, EcsField(PRIORITYAMOUNT, data[8]),
                                                        ISBROADCAST, EcsField(ISBROADCAST, data[9]), 
                                                        STATUS, EcsField(STATUS, data[10]), 
                                                        SCHEDULETIME, EcsField(SCHEDULETIME, data[11]), 
                                                        BROADCASTTIME, EcsField(BROADCASTTIME, data[12]), 
                                                        POLICTY, EcsField(POLICTY, data[13]), 
                                                        PRIORITY, EcsField(PRIORITY, data[14]), 
                                                        PENDING, EcsField(PENDING, data[15]), 
                                                        GPRP, EcsField(GPRP, data[16])
                                                    )
                                        + " WHERE " + ID + " = " + EcsField(ID, iD);
            // As in UpdateByID, GRP is refreshed only on a successful update.
            bool result = _dBProvider.DAQuery(sqlStatement);
            // Unlike UpdateByID, data[5] (Ord), data[17] (CUT split) and data[18] (Color) are not
            // written, so those columns keep their stored values. The highest index read is 16, so
            // 17 entries are enough.
            if (result)
            {
                UpdateActualGRP(iD);
            }
            return result;
        }
        /// <summary>
        /// execute DeleteByID Recordset that request by @SqlStatement_nvachar 
        /// Return: 
        ///     True:  Success, 
        ///     False:  Fail.        
        /// </summary>
        /// <returns>True:  Success,False:  Fail.</returns>
        public static bool DeleteByID(string iD)
        {
            // Tao cau lenh
            string sqlStatement = " DELETE "
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + ID + " = " + EcsField(ID, iD);
            // Deletes by primary key only; no UpdateActualGRP call follows, unlike the updates
            // above.
            return _dBProvider.DAQuery(sqlStatement);
        }

        #endregion Method Standard
        /// <summary>
        /// DATEDIFF(d, BookDate, bookDate) = 0 matches by calendar day, so a spot stored at 14:00
        /// matches a bookDate at midnight of the same day. Only the narrower valid statuses are
        /// returned.
        /// </summary>
        public static bool GetSpotBySlotIDAndDate(string slotID, string bookDate, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT "
                                        + " *"
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + SLOTID + " = " + EcsField(SLOTID, slotID)
                                        + " AND DATEDIFF(d, " + BOOKDATE + ", " + EcsField(BOOKDATE, bookDate) + ") = 0"
                                        + " AND " + VALID_SPOTS;
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }
        /// <summary>
        /// Counts with the same day and valid-status rules as GetSpotBySlotIDAndDate.
        /// GetBookedSpotsInSlotByDateOrder uses the wider active set, so for the same slot and day
        /// its row count can exceed this number.
        /// </summary>
        public static bool GetBookedSpotsNumInSlotByDate(string slotID, string bookDate, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT "
                                        + " COUNT(*)"
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + SLOTID + " = " + EcsField(SLOTID, slotID)
                                        + " AND DATEDIFF(d, " + BOOKDATE + ", " + EcsField(BOOKDATE, bookDate) + ") = 0"
                                        + " AND " + VALID_SPOTS;
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }
        /// <summary>
        /// Adds the book scheduler test and switches to the wider active status set, so spots with
        /// status 2, 3 or 5 appear here but not in the two-argument overload.
        /// </summary>
        public static bool GetSpotBySlotIDAndDate(string slotID, string bookDate, string bookID, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT "
                                        + " *"
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + SLOTID + " = " + EcsField(SLOTID, slotID)
                                        + " AND " + BOOKSCHEUDLERID + " = " + EcsField(BOOKSCHEUDLERID, bookID)
                                        + " AND DATEDIFF(d, " + BOOKDATE + ", " + EcsField(BOOKDATE, bookDate) + ") = 0"
                                        + " AND " + ACTIVE_SPOTS;
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Has no date condition and returns the active spots of one book in one slot across all
        /// dates.
        /// </summary>
        public static bool GetSpotBySlotAndBook(string slotID, string bookID, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT "
                                        + " *"
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + SLOTID + " = " + EcsField(SLOTID, slotID)
                                        + " AND " + BOOKSCHEUDLERID + " = " + EcsField(BOOKSCHEUDLERID, bookID)
                                        + " AND " + ACTIVE_SPOTS;
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Joins Spot, Slot and SubBlock with comma syntax and WHERE conditions, so SELECT *
        /// returns the Spot columns followed by those of Slot and SubBlock. The status test carries
        /// the [Spot] prefix since three tables share the FROM clause. subCode is embedded as an
        /// N-prefixed Unicode literal with single quotes doubled; a null subCode becomes an empty
        /// string and matches only a SubBlock whose Name is empty.
        /// </summary>
        public static bool GetSpotBySubOfBook(string subCode, string bookID, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT "
                                        + " *"
                                        + " FROM " + TABLE_NAME + " , Slot , SubBlock"
                                        + " WHERE " + BOOKSCHEUDLERID + " = " + EcsField(BOOKSCHEUDLERID, bookID)
                                        + " AND [Spot].[Status] IN (0, 1, 2, 3, 4, 5) "
                                        + " AND " + SLOTID + " = Slot.ID AND Slot.SubBlockID = SubBlock.ID AND SubBlock.Name = " + string.Format("N'{0}'", (subCode ?? string.Empty).Replace("'", "''"))
                                        + " ORDER " + " " + " BY " + ORD;
            // Rows come back ordered by Ord across every slot and date of that sub-block name.
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Uses the same slot and day match as the count method, but with the active status set and
        /// ordered by Ord, giving the spot sequence in that slot for the day.
        /// </summary>
        public static bool GetBookedSpotsInSlotByDateOrder(string slotID, string bookDate, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT "
                                        + " *"
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + SLOTID + " = " + EcsField(SLOTID, slotID)
                                        + " AND DATEDIFF(d, " + BOOKDATE + ", " + EcsField(BOOKDATE, bookDate) + ") = 0"
                                        + " AND " + ACTIVE_SPOTS
                                        + " ORDER " + " " + " BY " + ORD;
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Counts a book scheduler's spots in the valid status set across all slots and dates.
        /// </summary>
        internal static bool GetSpotNumberOfBookSch(string bookID, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT "
                                        + " COUNT(*)"
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + BOOKSCHEUDLERID + " = " + EcsField(BOOKSCHEUDLERID, bookID)
                                        + " AND " + VALID_SPOTS;
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// BookDate is compared as a full date-time with inclusive bounds, unlike the DATEDIFF day
        /// match above. A toDate at midnight therefore leaves out spots stored later that same day.
        /// </summary>
        internal static bool GetSpotFromDateToDateOfBook(string bookID, string fromDate, string toDate, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT "
                                        + " *"
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + BOOKSCHEUDLERID + " = " + EcsField(BOOKSCHEUDLERID, bookID)
                                        + " AND " + BOOKDATE + " >= " + EcsField(BOOKDATE, fromDate)
                                        + " AND " + BOOKDATE + " <= " + EcsField(BOOKDATE, toDate)
                                        + " AND " + VALID_SPOTS;
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Spots whose Position is anything other than 'A' are counted as priority; GetData's
        /// priority columns use the same test.
        /// </summary>
        internal static bool GetPrioritySpotNumber(string bookID, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT "
                                        + " COUNT(*)"
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + BOOKSCHEUDLERID + " = " + EcsField(BOOKSCHEUDLERID, bookID)
                                        + " AND " + POSITION + " != " + EcsField(POSITION, "A")
                                        + " AND " + VALID_SPOTS;
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// For each group of booking rows of the scheduler, the value is (row count minus free
        /// spots) times (100 minus the dbo.GetDiscount result) times SP_GrossAmount / 100 * 1000.0.
        /// To that it adds priority spots times SP_GrossPriorityAmount times (100 minus the
        /// priority discount) / 100 * 1000.0. The outer query sums the groups. For example, 10 rows
        /// with 2 free, discount 20 and gross 5 give 8*80*5/100*1000 = 32000. Three priority spots
        /// at 2 with priority discount 50 add 3000, for 35000.
        /// </summary>
        internal static bool GetValueOfBook(string bookID, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = string.Format(@"
                select  sum(t.TongCong)
        from (
        SELECT  
			        (COUNT(*) - SUM(b.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, b.P_Discount))*SP_GrossAmount/100*1000.0 + 
		        SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*1000.0 AS TongCong
 	        FROM    dbo.vwBooking b INNER JOIN
			dbo.vwContract c ON b.BS_ContractSectionID = c.CS_ID
                where b.BS_ID = {0}
        GROUP BY c.CT_Code, c.C_Code, c.CS_Code,
			c.Cus_Name, c.C_ID, c.CS_BookPolicy, c.CS_Value, 
			c.CS_Discount, c.CS_PriorityDiscount, c.CS_BonusDiscount, b.P_Discount, b.P_PriorityDiscount, b.SP_GrossAmount, b.SP_GrossPriorityAmount) t", EcsField(BOOKSCHEUDLERID, bookID));
            // The grouping includes the gross amounts and discount columns, so bookings with
            // different prices form separate groups, each priced with its own values before the
            // outer sum.
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Sums PriorityAmount over the same non-'A', valid spots that GetPrioritySpotNumber
        /// counts; with no matching rows, SQL's SUM yields NULL rather than 0.
        /// </summary>
        internal static bool GetPriorityValueOfBook(string bookID, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT "
                                        + string.Format("SUM({0})", PRIORITYAMOUNT)
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + BOOKSCHEUDLERID + " = " + EcsField(BOOKSCHEUDLERID, bookID)
                                        + " AND " + POSITION + " != " + EcsField(POSITION, "A")
                                        + " AND " + VALID_SPOTS;
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Removes every spot of the scheduler whatever its status, with no GRP refresh. The book
        /// ID goes through the ID case, which escapes to the same non-nullable Guid kind as the
        /// BookScheudlerID case.
        /// </summary>
        internal static bool DeleteByBookID(string bookID)
        {
            // Tao cau lenh
            string sqlStatement = " DELETE "
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + BOOKSCHEUDLERID + " = " + EcsField(ID, bookID);
            return _dBProvider.DAQuery(sqlStatement);
        }

        /// <summary>
        /// Applies an inclusive date-time range on one slot with the active statuses; the full
        /// date-time comparison described for GetSpotFromDateToDateOfBook applies here too.
        /// </summary>
        internal static bool GetSpotBySlotIDFromDateToDate(string slotID, string startDate, string endDate, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = " SELECT "
                                        + " *"
                                        + " FROM " + TABLE_NAME
                                        + " WHERE " + SLOTID + " = " + EcsField(SLOTID, slotID)
                                        + " AND " + BOOKDATE + " >= " + EcsField(BOOKDATE, startDate)
                                        + " AND " + BOOKDATE + " <= " + EcsField(BOOKDATE, endDate)
                                        + " AND " + ACTIVE_SPOTS;
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Lists the Spot columns explicitly in table order, 19 including Color, so the layout does
        /// not depend on the joined tables. The left join to Spot is narrowed by the WHERE test on
        /// sp.BookScheudlerID, so slots without a spot of this book drop out. Rows are ordered by
        /// sub-block start date, order and name, then slot weekday, book date and Ord. No status
        /// filter is applied.
        /// </summary>
        internal static bool GetSpotsOfBookSch(string bookID, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = string.Format(@"select sp.ID 
                  ,sp.[BookScheudlerID]
                  ,sp.[SlotID]
                  ,sp.[BookDate]
                  ,sp.[Position]
                  ,sp.[Ord]
                  ,sp.[Note]
                  ,sp.[Amount]
                  ,sp.[PriorityAmount]
                  ,sp.[IsBroadcast]
                  ,sp.[Status]
                  ,sp.[ScheduleTime]
                  ,sp.[BroadcastTime]
                  ,sp.[Policty]
                  ,sp.[Priority]
                  ,sp.[Pending]
                  ,sp.[GPRP]
                  ,sp.[CUTSplitID]
                  ,sp.[Color]
            from SubBlock sb inner join Slot sl on sl.SubBlockID = sb.ID
            left join Spot sp on sl.ID = sp.SlotID
            where sp.BookScheudlerID = {0}
            order by sb.StartDate, sb.[Order], sb.Name, sl.WeekDay, sp.BookDate, sp.Ord", EcsField(BOOKSCHEUDLERID, bookID));
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Returns 18 columns without CUTSplitID, so Color sits at index 17 instead of 18 as in
        /// GetSpotsOfBookSch. Only valid-status spots of contract sections with CType 1 are
        /// considered. BookDate is matched with =, so the stored time must equal the given one
        /// exactly. GRP, market and target are left-joined, yet the WHERE tests on market and
        /// target names drop rows lacking them.
        /// </summary>
        internal static bool FindSpotBookGRPInCUT(string date, string cut, string campaign, string market, string target, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = string.Format(@"select sp.ID 
                  ,sp.[BookScheudlerID]
                  ,sp.[SlotID]
                  ,sp.[BookDate]
                  ,sp.[Position]
                  ,sp.[Ord]
                  ,sp.[Note]
                  ,sp.[Amount]
                  ,sp.[PriorityAmount]
                  ,sp.[IsBroadcast]
                  ,sp.[Status]
                  ,sp.[ScheduleTime]
                  ,sp.[BroadcastTime]
                  ,sp.[Policty]
                  ,sp.[Priority]
                  ,sp.[Pending]
                  ,sp.[GPRP]
                  ,sp.[Color]
            from SubBlock sb inner join Slot sl on sl.SubBlockID = sb.ID
            inner join Spot sp on sl.ID = sp.SlotID
            inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
            --inner join Contract ct on bs.ContractID = ct.ID and ct.CType = 1
            inner join ContractSection cs on bs.ContractSectionID = cs.ID and cs.CType = 1
            inner join Tape t on bs.TapeID = t.ID
            left join GRP on grp.id = bs.grpid
            left join market on market.id = grp.marketid
            left join target on target.id = grp.targetid
            where sp.Status in (0, 1, 4) and sp.BookDate = {0} and sb.Name = {1} and t.Campaign = {2} and market.Name = {3} and target.Name = {4}"
                , DBVar.EscByVarType(date, DBVar.Type.DBDateTime)
                , DBVar.EscByVarType(cut, DBVar.Type.DBString)
                , DBVar.EscByVarType(campaign, DBVar.Type.DBString)
                , DBVar.EscByVarType(market, DBVar.Type.DBString)
                , DBVar.EscByVarType(target, DBVar.Type.DBString));
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }
        /// <summary>
        /// Uses the same column layout and filters as FindSpotBookGRPInCUT, but without the GRP,
        /// market and target joins, over an inclusive BookDate range instead of one date.
        /// </summary>
        internal static bool GetGRPSpotsOfMonth(string fromDate, string toDate, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = string.Format(@"select sp.ID 
                  ,sp.[BookScheudlerID]
                  ,sp.[SlotID]
                  ,sp.[BookDate]
                  ,sp.[Position]
                  ,sp.[Ord]
                  ,sp.[Note]
                  ,sp.[Amount]
                  ,sp.[PriorityAmount]
                  ,sp.[IsBroadcast]
                  ,sp.[Status]
                  ,sp.[ScheduleTime]
                  ,sp.[BroadcastTime]
                  ,sp.[Policty]
                  ,sp.[Priority]
                  ,sp.[Pending]
                  ,sp.[GPRP]
                  ,sp.[Color]
            from SubBlock sb inner join Slot sl on sl.SubBlockID = sb.ID
            inner join Spot sp on sl.ID = sp.SlotID
            inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
            --inner join Contract ct on bs.ContractID = ct.ID and ct.CType = 1
            inner join ContractSection cs on bs.ContractSectionID = cs.ID and cs.CType = 1
            inner join Tape t on bs.TapeID = t.ID
            where sp.Status in (0, 1, 4) and sp.BookDate >= {0} and sp.BookDate <= {1}"
            , DBVar.EscByVarType(fromDate, DBVar.Type.DBDateTime)
            , DBVar.EscByVarType(toDate, DBVar.Type.DBDateTime));
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// gross is written to Amount alongside GPRP. GRP totals are refreshed only if the update
        /// succeeds. Returns the update's result.
        /// </summary>
        internal static bool UpdateGPRP(string spotID, string gprp, string gross)
        {
            // Tao cau lenh
            string sqlStatement = " UPDATE " + TABLE_NAME + " SET "
                                     + string.Format("{0} = {1}", GPRP, EcsField(GPRP, gprp))
                                     + string.Format(" , {0} = {1}", AMOUNT, EcsField(AMOUNT, gross))
                                     + " WHERE " + ID + " = " + EcsField(ID, spotID);
            // Both values go through EcsField's decimal cases, gprp for GPRP and gross for Amount,
            // in one statement keyed by the spot ID.
            bool result = _dBProvider.DAQuery(sqlStatement);
            if (result)
            {
                UpdateActualGRP(spotID);
            }
            return result;
        }

        /// <summary>
        /// The status argument is escaped as a Boolean into IsBroadcast; the Status column is not
        /// touched, and no GRP refresh follows.
        /// </summary>
        internal static bool UpdateBroadcastStatus(string spotID, string status)
        {
            // Tao cau lenh
            string sqlStatement = " UPDATE " + TABLE_NAME + " SET "
                                     + string.Format("{0} = {1}", ISBROADCAST, EcsField(ISBROADCAST, status))
                                     + " WHERE " + ID + " = " + EcsField(ID, spotID);
            return _dBProvider.DAQuery(sqlStatement);
        }

        /// <summary>
        /// Writes only Ord as an Int16 literal; no GRP refresh follows.
        /// </summary>
        internal static bool UpdateOrd(string spotID, string ord)
        {
            // Tao cau lenh
            string sqlStatement = " UPDATE " + TABLE_NAME + " SET "
                                     + string.Format("{0} = {1}", ORD, EcsField(ORD, ord))
                                     + " WHERE " + ID + " = " + EcsField(ID, spotID);
            return _dBProvider.DAQuery(sqlStatement);
        }

        /// <summary>
        /// Placeholder {0} is the from-date filter and {1} the to-date filter. {2} keeps only rows
        /// with SP_Policty 0, {3} is the user ID passed to every dbo.ToMoney call, and {4} is the
        /// book filter. A blank from, to or bookID argument turns its filter into (1 = 1), so
        /// passing Guid.Empty for bookID reports every book in the date range. Stored amounts are
        /// multiplied by 1000 before dbo.ToMoney.
        /// </summary>
        internal static System.Data.DataSet GetData(DateTime from, DateTime to, Guid bookID, Guid userID)
        {
            // Tao cau lenh
            string sqlStatement = string.Format(@"select c.C_Code as [Hợp đồng], bl.BN_BroadcastTime as [Giờ phát sóng], [dbo].[ToMoney]({3}, c.C_ID, b.SP_Amount*1000.0, 1) as [Đơn giá], bl.BN_Name as [Chương trình],
                            t.T_Name as [Tên băng], [dbo].[ToMoney]({3}, c.C_ID, b.SP_PriorityAmount*1000.0, 1) as [Giá ưu tiên], [dbo].[ToMoney]({3}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount)*1000.0, 1) as [Giá gross], 
                            [dbo].[ToMoney]({3}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount - (1.0*CS_Discount*b.SP_GrossAmount)/100)*1000, 0) as [Giá NET], [dbo].[ToMoney]({3}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0) as [Discount]
                            , [dbo].[ToMoney]({3}, c.C_ID, c.CS_BonusDiscount, 0) as [Discount thưởng], SUM(b.SpotFree) as [Spot free],
                            sum(case when b.SP_Position <> 'A' then 1 else 0 end) as [Spot ưu tiên], 
                            sum(case when b.SP_Position <> 'A' then 1 else 0 end)*[dbo].[ToMoney]({3}, c.C_ID, b.SP_GrossPriorityAmount*1000*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*(100 - c.CS_BonusDiscount)/100, 1) as [Thành tiền ưu tiên],
                            COUNT(b.SP_ID) as [Số spot], 
                            [dbo].[ToMoney]({3}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount)*1000.0, 1)*COUNT(b.SP_ID) as [Tổng cộng Gross],
                            [dbo].[ToMoney]({3}, c.C_ID, (b.SP_GrossAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100)*1000*(100 - c.CS_BonusDiscount)/100, 1)*COUNT(b.SP_ID) as [Thành tiền],
                            [dbo].[ToMoney]({3}, c.C_ID, (b.SP_GrossAmount + b.SP_GrossPriorityAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100 - b.SP_GrossPriorityAmount*(dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100)*1000, 0)*COUNT(b.SP_ID)*(100 - c.CS_BonusDiscount)/100 as [Tổng cộng],
--((b.SP_GrossAmount + b.SP_GrossPriorityAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100 - b.SP_GrossPriorityAmount*(dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100)*1000)*COUNT(b.SP_ID)*(100 - c.CS_BonusDiscount)/100 as [Tổng cộng],
                            year(b.SP_BookDate) AS [Năm], 
                            month(b.SP_BookDate) AS [Tháng], 
                            b.SP_BookDate AS [Ngày], 
                            dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                            dbo.myQuater(b.SP_BookDate) AS [Quý], 
                            pc.Name as [Nhóm sản phẩm],
                            bl.SB_Name as [CUT], b.SP_Note as [Ghi chú], b.BS_Code as [Lịch book], t.T_Code [Mã băng],
                            t.T_Duration as [Thời lượng], t.P_Name as [Tên sản phẩm], c.Cus_PrintedName as [Khách hàng], c.Cus_Name as [Tên khách hàng], c.Cus_Code as [Mã khách hàng],
                            c.CG_Code as [Khách hàng cha], c.CS_Code as [Điều khoản],
                            pg.Name as [Chương trình],
                            t.AT_Name as [Hình thức quảng cáo], b.SP_ID, b.SP_Status as [Trạng thái]
                        from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                            inner join vwTape t on b.BS_TapeID = t.T_ID
                            left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                            inner join ProductCategory pc on pc.ID = t.P_ProductCategoryID
                            left join Program pg on pg.BlockID = bl.B_ID and 
									((b.S_WeekDay = 1 and pg.Mo = 1) or 
									(b.S_WeekDay = 2 and pg.Tu = 1) or 
									(b.S_WeekDay = 3 and pg.We = 1) or 
									(b.S_WeekDay = 4 and pg.Th = 1) or 
									(b.S_WeekDay = 5 and pg.Fr = 1) or 
									(b.S_WeekDay = 6 and pg.Sa = 1) or 
									(b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
                        where --b.SP_Status in (0, 1, 4) AND 
                            {0} AND {1} AND {2} AND {4}
                        group by c.CG_Code, c.C_Code, c.CS_Code, bl.BN_BroadcastTime, bl.SB_Name, bl.BN_Name, pg.Name, c.Cus_PrintedName, c.Cus_Code, c.Cus_Name, c.C_ID,
                            c.CS_Discount, c.CS_BonusDiscount, c.CS_PriorityDiscount, b.P_Discount, b.P_PriorityDiscount, pc.Name, t.T_Name, t.T_Duration, t.P_Name, t.T_Code,
                            t.P_ProductCategoryID, b.BS_Code, b.SP_BookDate, b.SP_Position, b.SP_Amount, b.SP_PriorityAmount, b.SP_GrossPriorityAmount,
                            b.SP_GrossAmount, b.SP_Note, t.AT_Name, b.SP_ID, b.SP_Status
                        "
                    , Paramenterized("b.SP_BookDate", ">=", from)
                    , Paramenterized("b.SP_BookDate", "<=", to)
                    , "b.[SP_Policty] = 0"
                    , DBVar.EscByVarType(userID.ToString(), DBVar.Type.DBGuid)
                    , Paramenterized("b.BS_ID", "=", bookID));

            // Unlike the other methods, this one creates its own DBAccess and calls ExecuteQuery
            // to get a DataSet. The call's result is ignored, and set is returned as the out
            // parameter left it.
            DBAccess dbAccess = DBAccess.CreateInstance();
            System.Data.DataSet set;
            dbAccess.ExecuteQuery(sqlStatement, out set);
            return set;
        }

        /// <summary>
        /// Returns the always-true (1 = 1) for dates before the cutoff it builds, for example
        /// DateTime.MinValue, so an unset date drops that bound. Otherwise it joins field, operator
        /// and the quoted StandardizeDateTime text, such as b.SP_BookDate &gt;= '...'.
        /// </summary>
        private static string Paramenterized(string field, string op, DateTime value)
        {
            if (value < new DateTime(1900, 1, 1))
            {
                return "(1 = 1)";
            }
            return string.Format("{0} {1} '{2}'", field, op
                                                , TVAMS.UTIL.DateTimeUtil.StandardizeDateTime(value));
        }

        /// <summary>
        /// Guid.Empty likewise yields (1 = 1); any other value becomes the field and operator
        /// followed by the Guid literal from EscByVarType.
        /// </summary>
        private static string Paramenterized(string field, string op, Guid value)
        {
            if (Guid.Empty == value)
            {
                return "(1 = 1)";
            }
            return string.Format("{0} {1} {2}", field, op
                                                , DBVar.EscByVarType(value.ToString(), DBVar.Type.DBGuid));
        }

        /// <summary>
        /// Runs UpdateByID first, which also refreshes GRP, and returns false if it fails. The
        /// second statement sets Amount and PriorityAmount from dbo.calPriceSpot and
        /// dbo.calPriorityPriceSpot given the spot ID, overwriting what data[7] and data[8] just
        /// wrote. The two statements run separately, so if the second fails, the first stays
        /// written and false is returned.
        /// </summary>
        public static bool UpdateSpotInfoAndPriceByID(string spotID, string[] data)
        {
            bool result = SpotDT.UpdateByID(spotID, data);
            if (!result) return result;

            string sqlStatement = " UPDATE " + TABLE_NAME + " SET "
                                     + string.Format("{0} = dbo.calPriceSpot({1}) , {2} = dbo.calPriorityPriceSpot({1})", AMOUNT, EcsField(ID, spotID), PRIORITYAMOUNT)
                                     + " WHERE " + ID + " = " + EcsField(ID, spotID);
            result = _dBProvider.DAQuery(sqlStatement);

            return result;
        }

        /// <summary>
        /// Produces rows in the 18-column order of Insert's data array. Each row holds a new ID,
        /// this scheduler, the source slot and the source BookDate plus 7 days, then fixed defaults
        /// (Position 'A', Status -1, zero amounts, false flags, null CUT split) and the average
        /// GPRP. The averaged spots belong to every scheduler whose GRP has the same market and
        /// target, kept only when their date plus 7 falls in this scheduler's
        /// ValidFrom..ValidToDate. For example, two spots in one slot on one day with GPRP 2 and 4
        /// give one row with GPRP 3 a week later.
        /// </summary>
        internal static bool GetForecastGRPSpot(string bookID, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = string.Format(@"select NEWID()
	                , bs.ID
	                , f.SlotID
	                , DATEADD(day, 7, f.BookDate)
	                ,'A'
	                ,0
	                ,''
	                ,0
	                ,0
	                ,'false'
	                ,-1
	                ,'2000-01-01'
	                ,'2000-01-01'
	                ,0
	                ,0
	                ,'false'
	                ,avg(f.[GPRP])
	                ,null
                from BookScheduler bs 
		                inner join GRP on bs.GRPID = grp.ID
		                left join (
		                select grp1.TargetID, grp1.MarketID,
			                sp1.* from BookScheduler bs1 left join GRP grp1 on bs1.GRPID = grp1.ID
				                left join Spot sp1 on sp1.BookScheudlerID = bs1.ID) f on grp.MarketID = f.MarketID and grp.TargetID = f.TargetID
				                and bs.ValidFrom <= DATEADD(day, 7, f.BookDate) and DATEADD(day, 7, f.BookDate) <= bs.ValidToDate
            where bs.ID = {0}
            group by 	bs.ID
	            , f.SlotID
	            , f.BookDate", EcsField(BOOKSCHEUDLERID, bookID));
            // Status -1 is in neither ACTIVE_SPOTS nor VALID_SPOTS, so if such a row is inserted
            // unchanged, every status-filtered query in this class leaves it out.
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Sums the GPRP of this scheduler's valid spots per BookDate and maps each day to the slot
        /// of the sub-block named 3.DELIVERY whose WeekDay equals DATEPART(WEEKDAY, BookDate) - 1.
        /// With SQL Server's default DATEFIRST of 7, Sunday gives 1 and Saturday 7, so WeekDay runs
        /// from 0 for Sunday to 6 for Saturday, the numbering GetData's program join uses. The
        /// output follows the same 18-column layout as GetForecastGRPSpot.
        /// </summary>
        internal static bool GetDeGRPSpot(string bookID, string cut, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = string.Format(@"select NEWID()
                , bs.ID
                , sl.ID
                , f.BookDate
                ,'A'
                ,0
                ,''
                ,0
                ,0
                ,'false'
                ,-1
                ,'2000-01-01'
                ,'2000-01-01'
                ,0
                ,0
                ,'false'
                ,sum(f.[GPRP])
                ,null
            from BookScheduler bs 
                    left join Spot f on f.BookScheudlerID = bs.ID
                    inner join Slot sl3 on sl3.ID = f.SlotID
                    inner join SubBlock sb on sb.ID = sl3.SubBlockID
                    left join (select sl1.ID, sl1.WeekDay from SubBlock sb1 left join Slot sl1 on sl1.SubBlockID = sb1.ID where sb1.Name = '3.DELIVERY')
				         sl on sl.WeekDay = DATEPART(WEEKDAY, f.BookDate)-1
            where bs.ID = {0} and f.Status in (0, 1, 4) and (sb.Name = {1} or {1} is null)
            group by 	bs.ID
	            , sl.ID
	            , f.BookDate"
            , EcsField(BOOKSCHEUDLERID, bookID)
            , DBVar.EscByVarType(cut, DBVar.Type.DBString));
            // When cut escapes to NULL, the (sb.Name = {1} or {1} is null) test passes for every
            // sub-block; otherwise only spots in a sub-block with that name are summed.
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Uses the same layout and day-to-slot mapping as GetDeGRPSpot, but targets the 2.PLAN
        /// sub-block and sums forecast values instead of actual GPRP. The inner fc query is the
        /// GetForecastGRPSpot average with valid statuses added. It is joined on SlotID and its
        /// shifted date, so a spot on one day picks up the average from spots seven days earlier.
        /// Days with no forecast get 0 through isnull.
        /// </summary>
        internal static bool GetPlanGRPSpot(string bookID, string cut, out string[][] table)
        {
            // Tao cau lenh
            string sqlStatement = string.Format(@"select NEWID()
                , bs.ID
                , sl.ID
                , f.BookDate
                ,'A'
                ,0
                ,''
                ,0
                ,0
                ,'false'
                ,-1
                ,'2000-01-01'
                ,'2000-01-01'
                ,0
                ,0
                ,'false'
                ,isnull(sum(fc.grp), 0)
                ,null
            from BookScheduler bs 
                    left join Spot f on f.BookScheudlerID = bs.ID
                    inner join Slot sl3 on sl3.ID = f.SlotID
                    inner join SubBlock sb on sb.ID = sl3.SubBlockID
                    left join (select sl1.ID, sl1.WeekDay from SubBlock sb1 left join Slot sl1 on sl1.SubBlockID = sb1.ID where sb1.Name = '2.PLAN')
				         sl on sl.WeekDay = DATEPART(WEEKDAY, f.BookDate)-1
			        left join
			        (select bs.ID
	                        , f.SlotID
	                        , DATEADD(day, 7, f.BookDate) BookDate
	                        ,avg(f.[GPRP]) as grp
                        from BookScheduler bs 
		                        inner join GRP on bs.GRPID = grp.ID
		                        left join (
		                        select grp1.TargetID, grp1.MarketID,
			                        sp1.* from BookScheduler bs1 left join GRP grp1 on bs1.GRPID = grp1.ID
				                        left join Spot sp1 on sp1.BookScheudlerID = bs1.ID) f on grp.MarketID = f.MarketID and grp.TargetID = f.TargetID
				                        and bs.ValidFrom <= DATEADD(day, 7, f.BookDate) and DATEADD(day, 7, f.BookDate) <= bs.ValidToDate
                    where bs.ID = {0} and f.Status in (0, 1, 4)
                    group by 	bs.ID
	                    , f.SlotID
	                    , f.BookDate) fc on fc.SlotID = f.SlotID and fc.BookDate = f.BookDate
                    where bs.ID = {0} and f.Status in (0, 1, 4) and (sb.Name = {1} or {1} is null)
                    group by 	bs.ID
	                    , sl.ID
	                    , f.BookDate"
                    , EcsField(BOOKSCHEUDLERID, bookID)
                    , DBVar.EscByVarType(cut, DBVar.Type.DBString));
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// Writes only Policty and Priority, read from data[13] and data[14], the same positions
        /// Insert and UpdateByID use, so a full spot array can be passed unchanged; no GRP refresh
        /// follows.
        /// </summary>
        internal static bool UpdatePolicy(string spotID, string[] data)
        {
            // Tao cau lenh
            string sqlStatement = string.Format(@"Update Spot set Policty = {0}, Priority = {1}
                where ID = {2}", 
                                                EcsField(POLICTY, data[13]), 
                                                EcsField(PRIORITY, data[14]), 
                                                EcsField(ID, spotID)
                                                );
            return _dBProvider.DAQuery(sqlStatement);
        }
        #endregion Methods
    }
}
