/*
 * Holds fixed Guid identifiers as static readonly fields, parsed once when the class is first
 * used.
 */
namespace TellaLin.Enums.Projects
{
    /// <summary>
    /// A Guid cannot be const, so each value is parsed in the static initializer; one malformed
    /// literal would make every field unusable.
    /// </summary>
    public class SystemProjects
    {
        /// <summary>
        /// The global system project identifier
        /// </summary>
        public static readonly System.Guid SYSTEMPROJECTID = System.Guid.Parse( "7C8EF608-7739-48AF-ABE7-BFE061F36D63" );




        public static readonly System.Guid SET_OVERTIMELIMITID = System.Guid.Parse("01D6DD5E-BA08-4B4D-B831-1846B217F412");
        public static readonly System.Guid SET_OVERTIMELIMIT_PAIDID = System.Guid.Parse("F9E62651-A040-43A8-9F00-066EE3472D7C");


        /// <summary>
        /// Separate identifiers for each direction of conversion between overtime and leave.
        /// </summary>
        public static readonly System.Guid OVERTIME_TO_LEAVE_TASKID = System.Guid.Parse("72F0B1B8-ABFF-4236-B6F9-D4A63D900135");
        public static readonly System.Guid LEAVE_TO_OVERTIME_TASKID = System.Guid.Parse("CA44C2EB-A0F0-4193-A797-C1F6230A393C");
    }
}
