/* Stand-in for SqlClient's native network interface (Microsoft.Data.SqlClient.SNI.<arch>.dll,
 * Windows only), which SMO's SqlClient loads for a connection with a SQL login (006's database
 * backup). There is no SQL Server here: initialization reports a failure, so every connection
 * ends in SqlClient's own network error with the message below, and nothing is left that would
 * fail later on the finalizer thread. Built by 006's build with gcc into libsqlclientsni.so,
 * routed to by the dllmap in 006's Microsoft.Data.SqlClient.dll.config. */
#include <stdint.h>
#include <string.h>

/* SqlClient's SniError, laid out as its sequential marshalling expects (UTF-16 message). */
typedef struct {
    int32_t provider;
    uint16_t errorMessage[261];
    uint32_t nativeError;
    uint32_t sniError;
    const uint16_t *fileName;
    const uint16_t *function;
    uint32_t lineNumber;
} sni_error;

uint32_t SNIInitialize(void *pmo) { return 1; }

uint32_t SNITerminate(void) { return 0; }

void SNIGetLastError(sni_error *error)
{
    static const char text[] = "SQL Server network interface (SNI) is not available on this system";
    memset(error, 0, sizeof *error);
    error->provider = 7; /* TCP */
    for (size_t i = 0; text[i]; i++) error->errorMessage[i] = (uint8_t)text[i];
}
