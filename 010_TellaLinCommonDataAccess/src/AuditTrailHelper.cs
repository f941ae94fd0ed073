/*
 * Finds the most recently installed version row for an application key, caches it per application
 * key and connection display name, and stamps audit user and time fields before rows are written.
 * GetLatestVersion reads the newest row and copies it into an AppVersionStub. On an empty result,
 * missing columns or an exception while querying, it returns a stub carrying NULL_VERSION instead.
 * That fallback is cached like a real result, so ResetVersionCache must run after a version row is
 * written for the new value to be seen. Insert and Update only touch fields present in the
 * dictionary they are given, and do nothing for an empty user id.
 */
using System;
using PrilaVia.Data;
using PrilaVia.Data.Exceptions;
using PrilaVia.Data.Fields;
using PrilaVia.Data.Internal;
using PrilaVia.Data.Queries;
using PrilaVia.Data.Util;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Common.DataAccess
{
    public static class AuditTrailHelper
    {
        /// <summary>
        /// Keys have the form appKey + ":" + HardenedDisplayName and are shared process-wide across
        /// all callers and connections.
        /// </summary>
        private static readonly Cache versionCache = new Cache(typeof(AuditTrailHelper));

        public static void ResetVersionCache(string connectionString, string appKey)
        {
            var connection = new TellaLinConnection(connectionString);

            // A null appKey drops the entries of every application on this connection by matching
            // the ":displayName" suffix, e.g. "ModA:Srv1" and "ModB:Srv1" are both removed for
            // display name "Srv1".
            if (appKey == null)
            {
                var versionKey = ":" + connection.HardenedDisplayName;
                versionCache.RemoveWithCheck(delegate (string key, object value) { return key.EndsWith(versionKey); });
            }
            else
            {
                var versionKey = appKey + ":" + connection.HardenedDisplayName;
                versionCache.Remove(versionKey);
            }
        }

        public const string NULL_VERSION = "0.0.0.0";
        public static IAppVersion GetLatestVersion(IPersister database, string connectionString, string appKey)
        {
            // The lookup is wrapped in a delegate so it only runs on a cache miss.
            Func<string, IAppVersion> get = (key) =>
            {
                try
                {
                    ICondition cond = new AndCondition(typeof(AppVersion), "AppKey", key) { UseBindParameter = false };
                    // Sorting by InstallDate descending makes the first returned row the most
                    // recently installed version.
                    OrderBy orderBy = new OrderBy(typeof(AppVersion), "InstallDate", Ordering.Descending);

                    var data = database.PageSelect(ReflectionHelper.GetProjection(typeof(AppVersion)), cond, orderBy, 1, 1, ReflectionHelper.GetProjection(typeof(AppVersion)).GetFieldTemplates(true), null, false);

                    if (data.Count == 0)
                    {
                        return new AppVersionStub { AppKey = appKey, Version = NULL_VERSION };
                    }

                    var entity = data[0] as PersistentProperties;

                    if (entity == null)
                    {
                        return new AppVersionStub { AppKey = appKey, Version = NULL_VERSION };
                    }

                    IModification versionModif;
                    entity.FieldProperties.TryGetValue("VERSION", out versionModif);
                    IModification installDateModif;
                    entity.FieldProperties.TryGetValue("INSTALLDATE", out installDateModif);
                    IModification isInconsistentModif;
                    entity.FieldProperties.TryGetValue("INCONSISTENT", out isInconsistentModif);
                    IModification idModif;
                    entity.FieldProperties.TryGetValue("Id", out idModif);

                    // Any of the three columns missing is treated like no row at all rather than
                    // producing a partly filled stub.
                    if (versionModif == null || installDateModif == null || isInconsistentModif == null )
                    {
                        return new AppVersionStub { AppKey = appKey, Version = NULL_VERSION };
                    }

                    return new AppVersionStub
                    {
                        AppKey = appKey,
                        Version = ((Field)versionModif).Value as string,
                        InstallDate = (DateTime)((Field)installDateModif).Value,
                        IsInconsistent = (bool)((Field)isInconsistentModif).Value,
                        Id = (Guid)((Field)idModif).Value,
                        IsNew = false
                    };
                }
                catch (SqlCoreException)
                {
                    return new AppVersionStub { AppKey = appKey, Version = NULL_VERSION };
                }
                catch (Exception ex)
                {
                    IoC.TechLogService.LogException(typeof(AuditTrailHelper), ex);
                    return new AppVersionStub { AppKey = appKey, Version = NULL_VERSION };
                }
            };
            var connection = new TellaLinConnection(connectionString);
            var cacheKey = appKey + ":" + connection.HardenedDisplayName;
            if (versionCache.Contains(cacheKey))
                return (IAppVersion)versionCache.Get(cacheKey);
            var result = get(appKey);
            // No absolute or sliding expiration, so the entry, including a NULL_VERSION fallback,
            // stays until ResetVersionCache or the cache itself removes it.
            versionCache.Insert(cacheKey, result, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
            return result;
        }

        /// <summary>
        /// Checks whether the userId is not empty and overwrites the LASTUPDATE_BY field value.
        /// </summary>
        /// <param name="currentUserId">The user id.</param>
        /// <param name="fields">The fields.</param>
        /// <remarks>Resumes without action if no user is logged in.</remarks>
        public static void Update(Guid currentUserId, UltraFastDictionary<string, IModification> fields)
        {
            if (currentUserId == Guid.Empty) { return; }

            IModification lastUpdateBy;
            // Only the user is stamped here; LASTUPDATE is left as the caller set it.
            if (fields.TryGetValue("LASTUPDATE_BY", out lastUpdateBy))
            {
                ((Field)lastUpdateBy).Value = currentUserId;
            }
        }

        /// <summary>
        /// Checks whether the userId is not empty and overwrites the CREATED_BY, CREATED, LASTUPDATE_BY and LASTUPDATE field values.
        /// </summary>
        /// <param name="currentUserId">The user id.</param>
        /// <param name="fields">The fields.</param>
        /// <remarks>Resumes without action if no user is logged in.</remarks>
        public static void Insert(Guid currentUserId, UltraFastDictionary<string, IModification> fields)
        {
            if (currentUserId == Guid.Empty) { return; }

            // A single timestamp is taken so CREATED and LASTUPDATE receive the identical value
            // for a new row.
            var now = TimeHelper.CutMilliseconds(TimeHelper.Now());
            IModification createdBy;
            if (fields.TryGetValue("CREATED_BY", out createdBy))
            {
                ((Field)createdBy).Value = currentUserId;
            }

            IModification created;
            if (fields.TryGetValue("CREATED", out created))
            {
                ((Field)created).Value = now;
            }

            IModification lastUpdateBy;
            if (fields.TryGetValue("LASTUPDATE_BY", out lastUpdateBy))
            {
                ((Field)lastUpdateBy).Value = currentUserId;
            }

            IModification lastUpdate;
            if (fields.TryGetValue("LASTUPDATE", out lastUpdate))
            {
                ((Field)lastUpdate).Value = now;
            }
        }
    }
}
