namespace IXVEVO.Vision.Utils.Excptns
{
    /// <summary>
    /// this class stores the definitions of our custom
    /// exceptions used to segment known errors from
    /// unknowns and reacts according
    /// </summary>
    public static class RtnCExcptn
    {
        #region Public Constants

        /// <summary>
        /// The base exception code
        /// </summary>
        public static int Code { get; } = 23000;

        #endregion
    }
}
