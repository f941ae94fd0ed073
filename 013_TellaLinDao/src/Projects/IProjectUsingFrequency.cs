using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Projects
{
    /// <summary>
    /// Someone or a user has selected this project (or is using it frequently)
    /// This pseudo object holds the relation to the user and the project that the user has used this
    /// project.
    /// </summary>
    public interface IProjectUsingFrequency : IEntity
    {
        /// <summary>
        /// for which project, not the project name, but the project guid as reference
        /// </summary>
        Guid ProjectId { get; set; }

        /// <summary>
        /// how many times in precission to minute the user allocated time on the project
        /// </summary>
        int Frequency { get; set; }
    }
}
