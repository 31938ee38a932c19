/*
 * Stand-in for the Windows shell (shell32.dll), built to libshell32.so beside the exe so that
 * Mono loads it for DllImport("shell32.dll"). SHGetFolderPath derives the two folders the
 * program asks for from the environment, the way Windows does.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define CSIDL_PROGRAM_FILESX86 42
#define CSIDL_COMMON_DOCUMENTS 46
#define MAX_PATH 260
#define S_OK 0
#define E_FAIL ((int32_t)0x80004005)

/*
 * Writes the folder for nFolder to pszPath, a buffer of MAX_PATH characters. For another
 * folder id, an unset variable or a path too long for the buffer it writes nothing and fails.
 */
int32_t SHGetFolderPath(void *hwndOwner, int32_t nFolder, void *hToken, uint32_t dwFlags, char *pszPath)
{
	const char *folder;
	const char *suffix = "";
	char path[MAX_PATH];

	if (nFolder == CSIDL_COMMON_DOCUMENTS)
	{
		folder = getenv("PUBLIC");
		suffix = "/Documents";
	}
	else if (nFolder == CSIDL_PROGRAM_FILESX86)
		folder = getenv("ProgramFiles(x86)");
	else
		return E_FAIL;

	if (folder == NULL || snprintf(path, MAX_PATH, "%s%s", folder, suffix) >= MAX_PATH)
		return E_FAIL;

	strcpy(pszPath, path);
	return S_OK;
}
