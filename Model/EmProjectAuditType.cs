/*
 * Nests an enum of three kinds; FareWipe is 1, LocalWipe 2.
 */
namespace Model
{
    public class EmProjectAuditType
    {
        public enum AuditType
        {
            Budget = 0,
            FareWipe,
            LocalWipe,
        }
    }
}
