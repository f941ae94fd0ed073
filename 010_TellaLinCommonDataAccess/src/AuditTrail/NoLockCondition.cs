/*
 * Table hint condition that passes NOLOCK to its base and renders it wrapped as WITH(NOLOCK).
 */
using PrilaVia.Data.Queries;


namespace TellaLin.Common.DataAccess.AuditTrail
{
    public class NoLockCondition : HintCondition
    {
        public NoLockCondition() : base("NOLOCK") { }

        public override string ConditionString
        {
            get
            {
                return "WITH(" + Hint + ")";
            }
        }
    }
}
