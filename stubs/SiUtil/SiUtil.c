/* Stand-in for SiUtil.dll, the Silicon Labs USB debug adapter library, together with one
 * adapter and the target (CPIO) it programs. Mono resolves DllImport("SiUtil.dll") to
 * libSiUtil.so beside the assembly (or on LD_LIBRARY_PATH).
 * Implements what UpdaterSiLabs calls: ConnectUSB, DisconnectUSB, Download, SetTargetGo.
 * Return values are the ERROR_CODE enum of UpdaterSiLabs.cs.
 * Build: gcc -shared -fPIC -O2 -o libSiUtil.so SiUtil.c
 * Env:   SIUTIL_IMAGE    file that receives each downloaded image as read from the download
 *                        file, byte for byte (default /tmp/siutil_image.bin)
 *        SIUTIL_ADAPTER  serial number of the plugged-in adapter (default STUB0001);
 *                        "none" = no adapter plugged in
 *        SIUTIL_TRACE    set: one line per call on stderr
 * The connection state lives in the process. Download and SetTargetGo need ConnectUSB first. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum {                                  /* ERROR_CODE of UpdaterSiLabs.cs */
    Flash_Write_Error = -3, Target_State_Failure = -2, Success = 0,
    File_Name_Or_Path_Error = 1, Download_Sequence_Error = 3,
    Invalid_Parameter = 8, USB_Debug_Adapter_Error = 10
};

static int connected;

#define TRACE(...) do { if (getenv("SIUTIL_TRACE")) fprintf(stderr, "SiUtil: " __VA_ARGS__); } while (0)

static const char *env(const char *name, const char *def)
{
    const char *v = getenv(name);
    return v && *v ? v : def;
}

/* sSerialNum is a `ref String`: Mono passes a char** to a UTF-8 copy. "" (or NULL) means the
 * first adapter. It is only read, never replaced, so Mono frees just its own copy. */
int ConnectUSB(char **sSerialNum, int nECprotocol, int nPowerTarget, int nDisableDialogBoxes)
{
    const char *want = sSerialNum && *sSerialNum ? *sSerialNum : "";
    const char *have = env("SIUTIL_ADAPTER", "STUB0001");
    (void)nDisableDialogBoxes;
    TRACE("ConnectUSB(\"%s\", protocol %d, power %d)\n", want, nECprotocol, nPowerTarget);
    if (nECprotocol != 0 && nECprotocol != 1)           /* JTAG_PROTOCOL or C2_PROTOCOL */
        return Invalid_Parameter;
    if (!strcmp(have, "none") || (*want && strcmp(want, have)))
        return USB_Debug_Adapter_Error;                 /* no (such) adapter */
    connected = 1;
    return Success;
}

int DisconnectUSB(void)
{
    TRACE("DisconnectUSB() %s\n", connected ? "" : "while not connected");
    if (!connected)
        return USB_Debug_Adapter_Error;
    connected = 0;
    return Success;
}

/* Reads the whole download file and "flashes" it: its bytes go unchanged to $SIUTIL_IMAGE.
 * UpdaterSiLabs passes <ApplicationData>/JALTARIA Industries LLC\tempbin.bin, the raw image
 * decoded from the .lfu. The '\' is a plain character under Mono unless MONO_IOMAP maps it,
 * in which case the file was written as ".../LLC/tempbin.bin": so the name is tried as given,
 * then with '\' as '/'. Erase, bank, scratch pad and lock arguments are accepted and ignored:
 * the image always replaces the previous one. */
int Download(const char *sDownloadFile, int nDeviceErase, int nDisableDialogBoxes,
             int nDownloadScratchPadSFLE, int nBankSelect, int nLockFlash)
{
    (void)nDisableDialogBoxes; (void)nDownloadScratchPadSFLE; (void)nLockFlash;
    TRACE("Download(\"%s\", erase %d, bank %d)\n", sDownloadFile ? sDownloadFile : "(null)",
          nDeviceErase, nBankSelect);
    if (!connected)
        return Download_Sequence_Error;
    if (!sDownloadFile || !*sDownloadFile)
        return File_Name_Or_Path_Error;

    FILE *f = fopen(sDownloadFile, "rb");
    if (!f && strchr(sDownloadFile, '\\')) {
        char *p = strdup(sDownloadFile), *c;
        for (c = p; p && *c; c++)
            if (*c == '\\') *c = '/';
        if (p) f = fopen(p, "rb");
        free(p);
    }
    if (!f)
        return File_Name_Or_Path_Error;

    /* Read it all; an empty or unreadable file leaves nothing to program. */
    size_t len = 0, cap = 0, n;
    unsigned char *data = NULL, *grown;
    do {
        if (len == cap) {
            if (!(grown = realloc(data, cap = cap ? cap * 2 : 65536))) {
                free(data); fclose(f); return File_Name_Or_Path_Error;
            }
            data = grown;
        }
        len += n = fread(data + len, 1, cap - len, f);
    } while (n > 0);
    int bad = ferror(f);
    fclose(f);
    if (bad || len == 0) {
        free(data);
        return File_Name_Or_Path_Error;
    }

    /* Program the target: write the image where a test can compare it. */
    const char *image = env("SIUTIL_IMAGE", "/tmp/siutil_image.bin");
    FILE *out = fopen(image, "wb");
    int ok = out && fwrite(data, 1, len, out) == len;
    if (out && fclose(out)) ok = 0;
    free(data);
    TRACE("%zu bytes -> %s %s\n", len, image, ok ? "" : "FAILED");
    if (!ok)
        return Flash_Write_Error;
    return Success;
}

int SetTargetGo(void)
{
    TRACE("SetTargetGo() %s\n", connected ? "" : "while not connected");
    if (!connected)
        return Target_State_Failure;
    return Success;                                     /* the target runs */
}
