/* Stand-in for Windows' shell32.dll, for the SQL maintenance service (002_part) under Mono, which maps shell32.dll to
   this library (the dllmap in 002_part/App.config; the service's build compiles it with gcc). Only what the service
   calls: SHGetSpecialFolderPath for folder 35 (CSIDL_COMMON_APPDATA), answered with the folder that the environment
   variable ProgramData names, as on Windows. The service passes an ANSI buffer of at least MAX_PATH characters. */
#include <stdlib.h>
#include <string.h>

#define CSIDL_COMMON_APPDATA 35
#define MAX_PATH 260

int SHGetSpecialFolderPath(void *hwndOwner, char *path, int folder, int create)
{
	const char *dir = getenv("ProgramData");
	(void)hwndOwner; (void)create;
	if (folder != CSIDL_COMMON_APPDATA || dir == NULL || *dir == 0 || strlen(dir) >= MAX_PATH)
		return 0;
	strcpy(path, dir);
	return 1;
}
