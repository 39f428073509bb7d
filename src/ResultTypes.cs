namespace DRANOVEL
{
    /// <summary>
    /// Results of the DLE_Protokoll calls, as Configuration.Error shows them. Values 1 to 7 and
    /// 1000 are the windows' own error counts and are never used here.
    /// </summary>
    internal enum ResultTypes
    {
        ResultOk = 0,
        ResultCantOpenConnection = 1007,
        ResultConnectionNotAvailable = 1008,
        ResultNak = 1010,
        ResultTimeout = 1011,
        ResultCmdError = 1012
    }
}
