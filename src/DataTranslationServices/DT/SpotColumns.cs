namespace TVAMS.DataTranslationServices.DT
{
    /// <summary>
    /// The columns of Spot, each named as its column; All stands for no column.
    /// </summary>
    public enum SpotColumns
    {
        All,
        ID,
        BookScheudlerID,
        SlotID,
        BookDate,
        Position,
        Ord,
        Note,
        Amount,
        PriorityAmount,
        IsBroadcast,
        Status,
        ScheduleTime,
        BroadcastTime,
        Policty,
        Priority,
        Pending,
        GPRP,
        CUTSplitID,
        Color
    }
}
