/*
 * Stand-in for MADll.dll, the native Windows morphological analyser that MAV2.cs imports and that
 * cannot be had here. It answers every word with no analysis (an empty reply), loads no data and
 * holds no memory. DataStructureComPlus.dll.config maps MAV2's DLL name and its C++ entry names to
 * this library and these functions, so MAV2.cs stays as it is.
 */
#include <stdint.h>

/* The empty UTF-16 reply: MAWrapper parses it into no results. */
static const uint16_t no_analysis[] = { 0 };

const uint16_t *MADll_GetRoots(const unsigned char *word, const uint16_t *data_path, int length)
{
    return no_analysis;
}

int32_t MADll_SetInfoIndexes(const uint16_t *data_path)
{
    return 1;
}

void MADll_ClearMemory(void)
{
}
