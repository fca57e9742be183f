/*
 * Stand-in for the engine's native library aswWhs.dll, built as libaswWhs.so.
 *
 * It is not the engine. Every machine's antivirus state lives in one INI data file, named by
 * the environment variable WHS_DATA_FILE (default: whsdata.ini in the working directory); each
 * call reads the file, and a call that changes a machine writes the file back. Only the calls
 * that the console tab and whsNotif make are here. Strings cross as UTF-16, BOOL as a 4-byte int.
 * One lock serialises every call, because the tab calls in from several threads at once.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdint.h>
#include <time.h>
#include <pthread.h>

typedef uint16_t WCHAR;
typedef uint32_t DWORD;
typedef int32_t BOOL;

#define ERROR_SUCCESS               0
#define ERROR_FILE_NOT_FOUND        2
#define ERROR_INVALID_HANDLE        6
#define ERROR_INVALID_DATA          13
#define ERROR_WRITE_FAULT           29
#define ERROR_BAD_NETPATH           53
#define ERROR_INVALID_PASSWORD      86
#define ERROR_INVALID_PARAMETER     87
#define ERROR_NO_MORE_ITEMS         259
#define RPC_S_SERVER_UNAVAILABLE    1722
#define VELRAREN_KEY_INVALID        42151

#define WHS_SCHED_NOW               1
#define WHS_SCHED_ONCE              2
#define WHS_SCHED_MONTHLY           5
#define WHS_STATUS_WAITING          1
#define WHS_LEVEL_STANDARD          2
#define MAX_PATH                    260

typedef struct
{
    WCHAR wszVersion[32];
    WCHAR wszVpsVersion[32];
    WCHAR wszVpsDate[32];
    BOOL bResident;
    DWORD dwProduct;
    int32_t ttExpiration;
    WCHAR wszGuid[40];
    BOOL bInfected;
} WHS_CLIENT_STATUS;

typedef struct
{
    DWORD dwSession;
    DWORD dwStatus;
    DWORD dwError;
    int32_t ttStarted;
    DWORD dwRunTime;
    uint64_t ullTestedFiles;
    uint64_t ullTestedFolders;
    uint64_t ullTestedFilesSize;
    uint64_t ullInfectedFiles;
} WHS_SESSION_PROPS;

typedef struct
{
    WCHAR pwszFilename[260];
    WCHAR wszVirus[30];
    DWORD dwErrorCode;
} WHS_SESSION_RESULT;

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;

/* ---------------------------------------------------------------- text */

static void ToUtf8(const WCHAR *pwsz, char *psz, size_t cb)
{
    size_t o = 0;
    while (pwsz != NULL && *pwsz != 0)
    {
        uint32_t c = *pwsz++;
        unsigned char b[4];
        size_t k;
        if (c >= 0xD800 && c < 0xDC00 && *pwsz >= 0xDC00 && *pwsz < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*pwsz++ - 0xDC00);
        if (c < 0x80) { b[0] = c; k = 1; }
        else if (c < 0x800) { b[0] = 0xC0 | (c >> 6); b[1] = 0x80 | (c & 0x3F); k = 2; }
        else if (c < 0x10000) { b[0] = 0xE0 | (c >> 12); b[1] = 0x80 | ((c >> 6) & 0x3F); b[2] = 0x80 | (c & 0x3F); k = 3; }
        else { b[0] = 0xF0 | (c >> 18); b[1] = 0x80 | ((c >> 12) & 0x3F); b[2] = 0x80 | ((c >> 6) & 0x3F); b[3] = 0x80 | (c & 0x3F); k = 4; }
        if (o + k >= cb)
            break;
        memcpy(psz + o, b, k);
        o += k;
    }
    psz[o] = 0;
}

/* Copies UTF-8 text into a UTF-16 buffer of cch units, cut to fit and always terminated. */
static void ToUtf16(const char *psz, WCHAR *pwsz, size_t cch)
{
    const unsigned char *p = (const unsigned char *)(psz != NULL ? psz : "");
    size_t o = 0;
    if (pwsz == NULL || cch == 0)
        return;
    while (*p != 0)
    {
        uint32_t c;
        if (*p < 0x80) { c = *p++; }
        else if ((*p & 0xE0) == 0xC0 && p[1]) { c = ((*p & 0x1F) << 6) | (p[1] & 0x3F); p += 2; }
        else if ((*p & 0xF0) == 0xE0 && p[1] && p[2]) { c = ((*p & 0x0F) << 12) | ((p[1] & 0x3F) << 6) | (p[2] & 0x3F); p += 3; }
        else if (p[1] && p[2] && p[3]) { c = ((*p & 0x07) << 18) | ((p[1] & 0x3F) << 12) | ((p[2] & 0x3F) << 6) | (p[3] & 0x3F); p += 4; }
        else break;
        if (c >= 0x10000)
        {
            if (o + 2 >= cch)
                break;
            pwsz[o++] = 0xD800 + ((c - 0x10000) >> 10);
            pwsz[o++] = 0xDC00 + ((c - 0x10000) & 0x3FF);
        }
        else
        {
            if (o + 1 >= cch)
                break;
            pwsz[o++] = (WCHAR)c;
        }
    }
    pwsz[o] = 0;
}

static const char *Trim(char *psz)
{
    char *pEnd;
    while (*psz == ' ' || *psz == '\t')
        psz++;
    pEnd = psz + strlen(psz);
    while (pEnd > psz && (pEnd[-1] == ' ' || pEnd[-1] == '\t'))
        *--pEnd = 0;
    return psz;
}

/* ---------------------------------------------------------------- data file */

/* The data file, line by line, so that writing it back keeps comments and order. */
typedef struct
{
    char **ppszLines;
    int iCount;
} INI;

static const char *DataPath(void)
{
    const char *psz = getenv("WHS_DATA_FILE");
    return (psz != NULL && *psz != 0) ? psz : "whsdata.ini";
}

static void IniInsert(INI *pIni, int iAt, const char *pszLine)
{
    pIni->ppszLines = realloc(pIni->ppszLines, (pIni->iCount + 1) * sizeof(char *));
    memmove(&pIni->ppszLines[iAt + 1], &pIni->ppszLines[iAt], (pIni->iCount - iAt) * sizeof(char *));
    pIni->ppszLines[iAt] = strdup(pszLine);
    pIni->iCount++;
}

static void IniRemove(INI *pIni, int iAt)
{
    free(pIni->ppszLines[iAt]);
    memmove(&pIni->ppszLines[iAt], &pIni->ppszLines[iAt + 1], (pIni->iCount - iAt - 1) * sizeof(char *));
    pIni->iCount--;
}

static int IniRead(INI *pIni)
{
    char szLine[4096];
    FILE *f = fopen(DataPath(), "r");
    pIni->ppszLines = NULL;
    pIni->iCount = 0;
    if (f == NULL)
        return 0;
    while (fgets(szLine, sizeof(szLine), f) != NULL)
    {
        szLine[strcspn(szLine, "\r\n")] = 0;
        IniInsert(pIni, pIni->iCount, szLine);
    }
    fclose(f);
    return 1;
}

static int IniWrite(INI *pIni)
{
    int i;
    FILE *f = fopen(DataPath(), "w");
    if (f == NULL)
        return 0;
    for (i = 0; i < pIni->iCount; i++)
        fprintf(f, "%s\n", pIni->ppszLines[i]);
    return fclose(f) == 0;
}

static void IniClear(INI *pIni)
{
    while (pIni->iCount > 0)
        IniRemove(pIni, pIni->iCount - 1);
    free(pIni->ppszLines);
    pIni->ppszLines = NULL;
}

/* Answers 1 for a "[section]" line and copies its name. */
static int IsSection(const char *pszLine, char *pszName, size_t cb)
{
    char sz[4096];
    const char *p;
    size_t n;
    snprintf(sz, sizeof(sz), "%s", pszLine);
    p = Trim(sz);
    n = strlen(p);
    if (n < 2 || p[0] != '[' || p[n - 1] != ']')
        return 0;
    snprintf(pszName, cb, "%.*s", (int)(n - 2), p + 1);
    return 1;
}

/* Answers 1 for a "key=value" line, with the key copied and a pointer to the trimmed value. */
static int SplitKey(char *pszLine, char *pszKey, size_t cb, const char **ppszValue)
{
    char *pEq = strchr(pszLine, '=');
    const char *pszStart = pszLine;
    while (*pszStart == ' ' || *pszStart == '\t')
        pszStart++;
    if (pEq == NULL || *pszStart == ';' || *pszStart == '#' || *pszStart == '[')
        return 0;
    snprintf(pszKey, cb, "%.*s", (int)(pEq - pszLine), pszLine);
    pszStart = Trim(pszKey);
    memmove(pszKey, pszStart, strlen(pszStart) + 1);
    if (ppszValue != NULL)
    {
        const char *pszValue = pEq + 1;
        while (*pszValue == ' ' || *pszValue == '\t')
            pszValue++;
        *ppszValue = pszValue;
    }
    return 1;
}

static int IniSection(INI *pIni, const char *pszSection)
{
    char szName[4096];
    int i;
    for (i = 0; i < pIni->iCount; i++)
        if (IsSection(pIni->ppszLines[i], szName, sizeof(szName)) && strcasecmp(szName, pszSection) == 0)
            return i;
    return -1;
}

/*
 * Moves *piLine on to the next "key=value" line of its section, with the key copied and the
 * value pointed at; answers 0 at the section's end. Start it at the section's header line.
 */
static int NextKey(INI *pIni, int *piLine, char *pszKey, size_t cb, const char **ppszValue)
{
    char szName[4096];
    while (++*piLine < pIni->iCount && !IsSection(pIni->ppszLines[*piLine], szName, sizeof(szName)))
        if (SplitKey(pIni->ppszLines[*piLine], pszKey, cb, ppszValue))
            return 1;
    return 0;
}

/* Index of the key's line inside the section that starts at line iSection, or -1. */
static int IniKey(INI *pIni, int iSection, const char *pszKey)
{
    char szName[4096];
    int i = iSection;
    while (NextKey(pIni, &i, szName, sizeof(szName), NULL))
        if (strcasecmp(szName, pszKey) == 0)
            return i;
    return -1;
}

static const char *IniGet(INI *pIni, const char *pszSection, const char *pszKey)
{
    char szName[4096];
    const char *pszValue = NULL;
    int iSection = IniSection(pIni, pszSection);
    int iKey = (iSection < 0) ? -1 : IniKey(pIni, iSection, pszKey);
    if (iKey < 0)
        return NULL;
    SplitKey(pIni->ppszLines[iKey], szName, sizeof(szName), &pszValue);
    return pszValue;
}

static long long IniGetInt(INI *pIni, const char *pszSection, const char *pszKey, long long llDefault)
{
    const char *pszValue = IniGet(pIni, pszSection, pszKey);
    return (pszValue != NULL && *pszValue != 0) ? strtoll(pszValue, NULL, 10) : llDefault;
}

static void IniSet(INI *pIni, const char *pszSection, const char *pszKey, const char *pszValue)
{
    char szLine[4096];
    char szName[4096];
    int iSection = IniSection(pIni, pszSection);
    int iKey, iAt, i;
    snprintf(szLine, sizeof(szLine), "%s=%s", pszKey, pszValue);
    if (iSection < 0)
    {
        snprintf(szName, sizeof(szName), "[%s]", pszSection);
        IniInsert(pIni, pIni->iCount, szName);
        IniInsert(pIni, pIni->iCount, szLine);
        return;
    }
    iKey = IniKey(pIni, iSection, pszKey);
    if (iKey >= 0)
    {
        free(pIni->ppszLines[iKey]);
        pIni->ppszLines[iKey] = strdup(szLine);
        return;
    }
    /* a new key goes after the section's last non-empty line */
    iAt = iSection + 1;
    for (i = iSection + 1; i < pIni->iCount && !IsSection(pIni->ppszLines[i], szName, sizeof(szName)); i++)
        if (pIni->ppszLines[i][0] != 0)
            iAt = i + 1;
    IniInsert(pIni, iAt, szLine);
}

static void IniDelete(INI *pIni, const char *pszSection, const char *pszKey)
{
    int iSection = IniSection(pIni, pszSection);
    int iKey = (iSection < 0) ? -1 : IniKey(pIni, iSection, pszKey);
    if (iKey >= 0)
        IniRemove(pIni, iKey);
}

/* Takes the lock and reads the data file; on failure the lock is given back. */
static DWORD OpenData(INI *pIni)
{
    pthread_mutex_lock(&g_lock);
    if (!IniRead(pIni))
    {
        pthread_mutex_unlock(&g_lock);
        return ERROR_FILE_NOT_FOUND;
    }
    return ERROR_SUCCESS;
}

/* Writes the file back when asked, frees it and gives the lock back. */
static DWORD CloseData(INI *pIni, int bWrite)
{
    DWORD dwRet = ERROR_SUCCESS;
    if (bWrite && !IniWrite(pIni))
        dwRet = ERROR_WRITE_FAULT;
    IniClear(pIni);
    pthread_mutex_unlock(&g_lock);
    return dwRet;
}

/*
 * Opens the data file on the machine's section: "[Computer:<name>]" for a client, "[Server]"
 * when its Name is the server's. An unknown machine, or one whose Online is not 1, answers a
 * non-zero code and leaves the lock free.
 */
static DWORD OpenMachine(INI *pIni, const WCHAR *pwszComputer, char *pszSection, size_t cb)
{
    char szName[MAX_PATH * 3];
    const char *pszServer;
    DWORD dwRet = OpenData(pIni);
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    ToUtf8(pwszComputer, szName, sizeof(szName));
    snprintf(pszSection, cb, "Computer:%s", szName);
    pszServer = IniGet(pIni, "Server", "Name");
    if (IniSection(pIni, pszSection) < 0)
    {
        if (pszServer == NULL || strcasecmp(pszServer, szName) != 0)
        {
            CloseData(pIni, 0);
            return ERROR_BAD_NETPATH;
        }
        snprintf(pszSection, cb, "Server");
    }
    if (IniGetInt(pIni, pszSection, "Online", 0) != 1)
    {
        CloseData(pIni, 0);
        return RPC_S_SERVER_UNAVAILABLE;
    }
    return ERROR_SUCCESS;
}

/* ---------------------------------------------------------------- lists behind handles */

typedef struct
{
    void *pItems;
    size_t cbItem;
    DWORD dwCount;
    DWORD dwNext;
} LIST;

static LIST g_lists[64];

static DWORD NewList(void *pItems, size_t cbItem, DWORD dwCount, DWORD *pdwHandle)
{
    DWORD i;
    for (i = 0; i < sizeof(g_lists) / sizeof(g_lists[0]); i++)
    {
        if (g_lists[i].cbItem == 0)
        {
            g_lists[i].pItems = pItems;
            g_lists[i].cbItem = cbItem;
            g_lists[i].dwCount = dwCount;
            g_lists[i].dwNext = 0;
            *pdwHandle = i + 1;
            return ERROR_SUCCESS;
        }
    }
    free(pItems);
    return ERROR_INVALID_HANDLE;
}

static DWORD NextItem(DWORD dwHandle, size_t cbItem, void *pItem)
{
    DWORD dwRet = ERROR_INVALID_HANDLE;
    pthread_mutex_lock(&g_lock);
    if (dwHandle >= 1 && dwHandle <= sizeof(g_lists) / sizeof(g_lists[0]) && g_lists[dwHandle - 1].cbItem == cbItem)
    {
        LIST *pList = &g_lists[dwHandle - 1];
        dwRet = ERROR_NO_MORE_ITEMS;
        if (pList->dwNext < pList->dwCount)
        {
            memcpy(pItem, (char *)pList->pItems + cbItem * pList->dwNext++, cbItem);
            dwRet = ERROR_SUCCESS;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return dwRet;
}

static void FreeList(DWORD dwHandle)
{
    pthread_mutex_lock(&g_lock);
    if (dwHandle >= 1 && dwHandle <= sizeof(g_lists) / sizeof(g_lists[0]))
    {
        free(g_lists[dwHandle - 1].pItems);
        memset(&g_lists[dwHandle - 1], 0, sizeof(LIST));
    }
    pthread_mutex_unlock(&g_lock);
}

/* ---------------------------------------------------------------- library */

DWORD whsInit(void)
{
    INI ini;
    DWORD dwRet = OpenData(&ini);
    if (dwRet == ERROR_SUCCESS)
        CloseData(&ini, 0);
    return dwRet;
}

void whsFree(void)
{
    /* Nothing is held between calls; open lists are released by their own free calls. */
}

DWORD whsGetResourceById(DWORD dwId, WCHAR *pwszBuffer, DWORD dwSize)
{
    INI ini;
    char szId[16];
    DWORD dwRet;
    if (dwSize > 0)
        pwszBuffer[0] = 0;
    dwRet = OpenData(&ini);
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    snprintf(szId, sizeof(szId), "%u", dwId);
    ToUtf16(IniGet(&ini, "Resources", szId), pwszBuffer, dwSize);
    return CloseData(&ini, 0);
}

int whsGetProfileInt(const WCHAR *pwszSection, const WCHAR *pwszKey, int iDefault)
{
    INI ini;
    char szSection[MAX_PATH * 3];
    char szKey[MAX_PATH * 3];
    int iValue = iDefault;
    if (OpenData(&ini) != ERROR_SUCCESS)
        return iDefault;
    ToUtf8(pwszSection, szSection, sizeof(szSection));
    ToUtf8(pwszKey, szKey, sizeof(szKey));
    iValue = (int)IniGetInt(&ini, szSection, szKey, iDefault);
    CloseData(&ini, 0);
    return iValue;
}

/* Copies a value of the data file into a buffer, empty when the file or the key is missing. */
static void GetDataString(const char *pszSection, const char *pszKey, WCHAR *pwszBuffer, size_t cch)
{
    INI ini;
    pwszBuffer[0] = 0;
    if (OpenData(&ini) != ERROR_SUCCESS)
        return;
    ToUtf16(IniGet(&ini, pszSection, pszKey), pwszBuffer, cch);
    CloseData(&ini, 0);
}

void whsGetLogDirectory(WCHAR *pwszLogPath)
{
    GetDataString("WHS", "LogDirectory", pwszLogPath, MAX_PATH);
}

void whsGetHelpFile(WCHAR *pwszHelpFile)
{
    GetDataString("WHS", "HelpFile", pwszHelpFile, MAX_PATH);
}

void whsGetProgramDirectory(WCHAR *pwszProgramPath)
{
    GetDataString("WHS", "ProgramDirectory", pwszProgramPath, MAX_PATH);
}

void whsCreateURL(const WCHAR *pwszWhich, WCHAR *pwszUrl, DWORD dwSize)
{
    char szWhich[MAX_PATH * 3];
    ToUtf8(pwszWhich, szWhich, sizeof(szWhich));
    if (dwSize > 0)
        GetDataString("URLs", szWhich, pwszUrl, dwSize);
}

DWORD whsGetServerInfo(WCHAR *pwszComputerName, WCHAR *pwszDescription, int *piOSMajorNumber, int *piOSMinorNumber, WCHAR *pwszIPAddress)
{
    INI ini;
    DWORD dwRet = OpenData(&ini);
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    if (IniSection(&ini, "Server") < 0)
    {
        CloseData(&ini, 0);
        return ERROR_BAD_NETPATH;
    }
    ToUtf16(IniGet(&ini, "Server", "Name"), pwszComputerName, MAX_PATH);
    ToUtf16(IniGet(&ini, "Server", "Description"), pwszDescription, MAX_PATH);
    ToUtf16(IniGet(&ini, "Server", "IPAddress"), pwszIPAddress, MAX_PATH);
    *piOSMajorNumber = (int)IniGetInt(&ini, "Server", "OSMajor", 0);
    *piOSMinorNumber = (int)IniGetInt(&ini, "Server", "OSMinor", 0);
    return CloseData(&ini, 0);
}

/* ---------------------------------------------------------------- one machine */

DWORD whsGetStatus(const WCHAR *pwszComputer, WHS_CLIENT_STATUS *pStatus)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    DWORD dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    ToUtf16(IniGet(&ini, szSection, "Version"), pStatus->wszVersion, 32);
    ToUtf16(IniGet(&ini, szSection, "VpsVersion"), pStatus->wszVpsVersion, 32);
    ToUtf16(IniGet(&ini, szSection, "VpsDate"), pStatus->wszVpsDate, 32);
    pStatus->bResident = IniGetInt(&ini, szSection, "Resident", 0) != 0;
    pStatus->dwProduct = (DWORD)IniGetInt(&ini, szSection, "Product", 0);
    pStatus->ttExpiration = (int32_t)IniGetInt(&ini, szSection, "Expiration", 0);
    ToUtf16(IniGet(&ini, szSection, "Guid"), pStatus->wszGuid, 40);
    pStatus->bInfected = IniGetInt(&ini, szSection, "Infected", 0) != 0;
    return CloseData(&ini, 0);
}

DWORD whsUpdate(const WCHAR *pwszComputer, BOOL bProg)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    char szToday[32];
    time_t tNow = time(NULL);
    DWORD dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    (void)bProg;
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    strftime(szToday, sizeof(szToday), "%Y-%m-%d", localtime(&tNow));
    IniSet(&ini, szSection, "VpsDate", szToday);
    return CloseData(&ini, 1);
}

DWORD whsStartStopResident(const WCHAR *pwszComputer, BOOL bStart)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    DWORD dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    if (!bStart && IniGetInt(&ini, szSection, "PasswordProtected", 0) != 0)
    {
        CloseData(&ini, 0);
        return ERROR_INVALID_PASSWORD;
    }
    IniSet(&ini, szSection, "Resident", bStart ? "1" : "0");
    return CloseData(&ini, 1);
}

DWORD whsGetLicence(const WCHAR *pwszComputer, WCHAR *pwszKey)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    DWORD dwRet;
    pwszKey[0] = 0;
    dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    ToUtf16(IniGet(&ini, szSection, "LicenceKey"), pwszKey, MAX_PATH);
    return CloseData(&ini, 0);
}

DWORD whsSetLicence(const WCHAR *pwszComputer, const WCHAR *pwszKey)
{
    /* A licence check: no key is accepted. */
    (void)pwszComputer;
    (void)pwszKey;
    return VELRAREN_KEY_INVALID;
}

DWORD whsGetLicenseInfo(const WCHAR *pwszLicFilePath, BOOL *pfDemo, WCHAR *pwszUser, WCHAR *pwszCompany, WCHAR *pwszCustomerNumber, int *pttValidTill, BOOL *pfHasProKey, WCHAR *pwszProKey, int *pttProValidTill)
{
    /* A licence check: no licence file, the installed one included, is accepted. */
    (void)pwszLicFilePath; (void)pfDemo; (void)pwszUser; (void)pwszCompany; (void)pwszCustomerNumber;
    (void)pttValidTill; (void)pfHasProKey; (void)pwszProKey; (void)pttProValidTill;
    return ERROR_INVALID_DATA;
}

DWORD whsInstallLicense(const WCHAR *pwszLicFilePath)
{
    (void)pwszLicFilePath;
    return ERROR_INVALID_DATA;
}

DWORD whsGetNotificationMask(const WCHAR *pwszComputer, DWORD *pdwNotificationMask)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    DWORD dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    *pdwNotificationMask = (DWORD)IniGetInt(&ini, szSection, "NotificationMask", 0);
    return CloseData(&ini, 0);
}

DWORD whsSetNotificationMask(const WCHAR *pwszComputer, const WCHAR *pwszComputerGuid, DWORD dwNotificationMask)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    char szValue[MAX_PATH * 3];
    DWORD dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    snprintf(szValue, sizeof(szValue), "%u", dwNotificationMask);
    IniSet(&ini, szSection, "NotificationMask", szValue);
    ToUtf8(pwszComputerGuid, szValue, sizeof(szValue));
    IniSet(&ini, szSection, "NotificationGuid", szValue);
    return CloseData(&ini, 1);
}

/* ---------------------------------------------------------------- schedule */

DWORD whsGetSchedule(const WCHAR *pwszComputer, BOOL *pbExists, DWORD *pdwScanLevel, BOOL *pbArchives, DWORD *pdwAction, DWORD *pdwSchedType, DWORD *pdwTime, DWORD *pdwExclude)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    const char *pszSchedule;
    int bArchives = 0;
    DWORD dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    /* Schedule=<level>,<archives>,<action>,<type>,<time>,<exclude> */
    pszSchedule = IniGet(&ini, szSection, "Schedule");
    *pbExists = pszSchedule != NULL && sscanf(pszSchedule, "%u,%d,%u,%u,%u,%u", pdwScanLevel, &bArchives, pdwAction, pdwSchedType, pdwTime, pdwExclude) == 6;
    if (!*pbExists)
    {
        *pdwScanLevel = WHS_LEVEL_STANDARD;
        bArchives = 0;
        *pdwAction = 0;
        *pdwSchedType = WHS_SCHED_ONCE;
        *pdwTime = 0;
        *pdwExclude = 0;
    }
    *pbArchives = bArchives != 0;
    return CloseData(&ini, 0);
}

/* Highest session id of the machine's "Session.<id>" keys. */
static DWORD LastSession(INI *pIni, const char *pszSection)
{
    char szKey[4096];
    DWORD dwLast = 0;
    int i = IniSection(pIni, pszSection);
    while (NextKey(pIni, &i, szKey, sizeof(szKey), NULL))
    {
        unsigned int uId;
        if (sscanf(szKey, "Session.%u", &uId) == 1 && uId > dwLast)
            dwLast = uId;
    }
    return dwLast;
}

DWORD whsScheduleTask(const WCHAR *pwszComputer, DWORD dwScanLevel, BOOL bArchives, DWORD dwAction, DWORD dwSchedType, DWORD dwTime, DWORD dwExclude)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    char szKey[32];
    char szValue[128];
    DWORD dwRet;
    if (dwSchedType < WHS_SCHED_NOW || dwSchedType > WHS_SCHED_MONTHLY)
        return ERROR_INVALID_PARAMETER;
    dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    if (dwSchedType == WHS_SCHED_NOW)
    {
        /* a scan now is a new waiting session; the stored schedule stays */
        snprintf(szKey, sizeof(szKey), "Session.%u", LastSession(&ini, szSection) + 1);
        snprintf(szValue, sizeof(szValue), "%d,0,%ld,0,0,0,0,0", WHS_STATUS_WAITING, (long)time(NULL));
        IniSet(&ini, szSection, szKey, szValue);
    }
    else
    {
        snprintf(szValue, sizeof(szValue), "%u,%d,%u,%u,%u,%u", dwScanLevel, bArchives ? 1 : 0, dwAction, dwSchedType, dwTime, dwExclude);
        IniSet(&ini, szSection, "Schedule", szValue);
    }
    return CloseData(&ini, 1);
}

DWORD whsDeleteSchedule(const WCHAR *pwszComputer)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    DWORD dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    IniDelete(&ini, szSection, "Schedule");
    return CloseData(&ini, 1);
}

/* ---------------------------------------------------------------- scan history */

/*
 * Session.<id>=<status>,<error>,<started>,<run time>,<files>,<folders>,<size>,<infected>
 * Result.<id>.<n>=<virus>,<error>,<file>
 */
DWORD whsGetSessions(const WCHAR *pwszComputer, DWORD *pdwHandle, DWORD *pdwCount)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    char szKey[4096];
    const char *pszValue;
    WHS_SESSION_PROPS *pSessions = NULL;
    DWORD dwCount = 0;
    int i;
    DWORD dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    i = IniSection(&ini, szSection);
    while (NextKey(&ini, &i, szKey, sizeof(szKey), &pszValue))
    {
        WHS_SESSION_PROPS props;
        unsigned long long ull[4];
        memset(&props, 0, sizeof(props));
        if (sscanf(szKey, "Session.%u", &props.dwSession) != 1)
            continue;
        if (sscanf(pszValue, "%u,%u,%d,%u,%llu,%llu,%llu,%llu", &props.dwStatus, &props.dwError, &props.ttStarted, &props.dwRunTime, &ull[0], &ull[1], &ull[2], &ull[3]) != 8)
            continue;
        props.ullTestedFiles = ull[0];
        props.ullTestedFolders = ull[1];
        props.ullTestedFilesSize = ull[2];
        props.ullInfectedFiles = ull[3];
        pSessions = realloc(pSessions, (dwCount + 1) * sizeof(props));
        pSessions[dwCount++] = props;
    }
    dwRet = NewList(pSessions, sizeof(WHS_SESSION_PROPS), dwCount, pdwHandle);
    if (dwRet == ERROR_SUCCESS)
        *pdwCount = dwCount;
    CloseData(&ini, 0);
    return dwRet;
}

DWORD whsNextSession(DWORD dwHandle, WHS_SESSION_PROPS *pSession)
{
    return NextItem(dwHandle, sizeof(WHS_SESSION_PROPS), pSession);
}

void whsFreeSessions(DWORD dwHandle)
{
    FreeList(dwHandle);
}

/* Answers at most [WHS] MaxResults results (default 100), and the real count beside them. */
DWORD whsGetResults(const WCHAR *pwszComputer, DWORD dwSession, DWORD *pdwHandle, DWORD *pdwCount, DWORD *pdwRealCount)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    char szKey[4096];
    char szPrefix[32];
    const char *pszValue;
    WHS_SESSION_RESULT *pResults = NULL;
    DWORD dwCount = 0, dwReal = 0, dwCap;
    int i;
    DWORD dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    snprintf(szKey, sizeof(szKey), "Session.%u", dwSession);
    if (IniGet(&ini, szSection, szKey) == NULL)
    {
        CloseData(&ini, 0);
        return ERROR_INVALID_PARAMETER;
    }
    dwCap = (DWORD)IniGetInt(&ini, "WHS", "MaxResults", 100);
    snprintf(szPrefix, sizeof(szPrefix), "Result.%u.", dwSession);
    i = IniSection(&ini, szSection);
    while (NextKey(&ini, &i, szKey, sizeof(szKey), &pszValue))
    {
        WHS_SESSION_RESULT result;
        char szVirus[128];
        int iUsed = 0;
        if (strncasecmp(szKey, szPrefix, strlen(szPrefix)) != 0)
            continue;
        memset(&result, 0, sizeof(result));
        if (sscanf(pszValue, "%127[^,],%u,%n", szVirus, &result.dwErrorCode, &iUsed) < 2 || iUsed == 0)
            continue;
        dwReal++;
        if (dwCount >= dwCap)
            continue;
        ToUtf16(szVirus, result.wszVirus, 30);
        ToUtf16(pszValue + iUsed, result.pwszFilename, 260);
        pResults = realloc(pResults, (dwCount + 1) * sizeof(result));
        pResults[dwCount++] = result;
    }
    dwRet = NewList(pResults, sizeof(WHS_SESSION_RESULT), dwCount, pdwHandle);
    if (dwRet == ERROR_SUCCESS)
    {
        *pdwCount = dwCount;
        *pdwRealCount = dwReal;
    }
    CloseData(&ini, 0);
    return dwRet;
}

DWORD whsNextResult(DWORD dwHandle, WHS_SESSION_RESULT *pResult)
{
    return NextItem(dwHandle, sizeof(WHS_SESSION_RESULT), pResult);
}

void whsFreeResults(DWORD dwHandle)
{
    FreeList(dwHandle);
}

DWORD whsDeleteSession(const WCHAR *pwszComputer, DWORD dwSession)
{
    INI ini;
    char szSection[MAX_PATH * 3 + 16];
    char szKey[4096];
    char szPrefix[32];
    int i;
    DWORD dwRet = OpenMachine(&ini, pwszComputer, szSection, sizeof(szSection));
    if (dwRet != ERROR_SUCCESS)
        return dwRet;
    snprintf(szKey, sizeof(szKey), "Session.%u", dwSession);
    if (IniGet(&ini, szSection, szKey) == NULL)
    {
        CloseData(&ini, 0);
        return ERROR_INVALID_PARAMETER;
    }
    IniDelete(&ini, szSection, szKey);
    snprintf(szPrefix, sizeof(szPrefix), "Result.%u.", dwSession);
    i = IniSection(&ini, szSection);
    while (NextKey(&ini, &i, szKey, sizeof(szKey), NULL))
    {
        /* the next line takes the removed one's index */
        if (strncasecmp(szKey, szPrefix, strlen(szPrefix)) == 0)
            IniRemove(&ini, i--);
    }
    return CloseData(&ini, 1);
}
