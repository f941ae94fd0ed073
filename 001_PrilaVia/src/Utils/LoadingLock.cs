/*
 * Keeps one CancellationTokenSource per object. Each AcquireLock call cancels the token handed out
 * earlier for the same object and returns a fresh one, so only the latest caller's token stays
 * uncancelled.
 */
using System.Collections.Generic;
using System.Threading;

namespace PrilaVia.Utils
{
    public sealed class LoadingLock
    {
        static readonly Dictionary<object, CancellationTokenSource> locksDictionary = 
            new Dictionary<object, CancellationTokenSource>();    

        public static CancellationToken AcquireLock(object lockedObject)
        {
            // Locking on the shared dictionary lets concurrent callers for one key replace tokens
            // one at a time.
            lock (locksDictionary)
            {
                CancellationTokenSource lockToken;
                
                if (locksDictionary.TryGetValue(lockedObject, out lockToken))
                {
                    lockToken.Cancel();
                    locksDictionary.Remove(lockedObject);
                }
                                    
                lockToken = new CancellationTokenSource();
                locksDictionary.Add(lockedObject, lockToken);
                return lockToken.Token;
            }
        }        
    }
}
