namespace MILELOR.DataSync.DBUtility
{
    /// <summary>
    /// What a transaction list does after a statement has run.
    /// </summary>
    public enum EffentNextType
    {
        None,
        WhenHaveContine,
        WhenNoHaveContine,
        ExcuteEffectRows,
        SolicitationEvent
    }

    /// <summary>
    /// One statement of a transaction list, with its parameters and follow-up rule.
    /// </summary>
    public class CommandInfo
    {
        public CommandInfo()
        {
        }

        public CommandInfo(string sqlText, object parameters, EffentNextType type = EffentNextType.None)
        {
            CommandText = sqlText;
            Parameters = parameters;
            EffentNextType = type;
        }

        public string CommandText { get; set; }
        public object Parameters { get; set; }
        public EffentNextType EffentNextType { get; set; }
    }
}
