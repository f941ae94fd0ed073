using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Localization
{
    /// <summary>
    /// Represents an Language which the application can be used in
    /// </summary>
    public interface ILanguage : IEntity
    {
        /// <summary>
        /// Language as readable form
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Name of a language variation, for example, for portugal it is os-PT and for brazilian pt-BR
        /// </summary>
        string Identifier { get; set; }

        /// <summary>
        /// Numerical code of a language
        /// </summary>
        int Code { get; set; }
    }
}
