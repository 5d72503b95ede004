/* Stand-in for the native licence verifier nmbrs.dll: it accepts no serial (always returns 0). */
#include <stdint.h>

int32_t dll_VerifySerial(const char *sNrSer, const char *sTxt, int32_t *iYear, int32_t *iVer, int64_t *iApp)
{
	*iYear = 0;
	*iVer = 0;
	*iApp = 0;
	return 0;
}
