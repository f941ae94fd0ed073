/*
 * Serializable search criteria that add no members of their own to EntityStub.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Core
{
    [Serializable]
    public class SearchCriteriaStub : EntityStub, ISearchCriteria
    {
    }
}
