/*
 * Stand-in for Windows' user32.dll, built into libuser32.so so that Mono finds it for
 * DllImport("user32.dll"). It holds four keyboard layouts, en-US (0x04090409), de-DE (0x04070407),
 * fr-FR (0x040C040C) and ru-RU (0x04190419), which are also the installed list. The active layout
 * at start is the hexadecimal handle in the environment variable USER32_STUB_LAYOUT, else en-US;
 * handle 0 means the active layout, as Mono's InputLanguage hands out handle 0. SendMessage hands
 * the message to Mono's own window layer (System.Windows.Forms.XplatUI.SendMessage).
 */
#include <stdint.h>
#include <stdlib.h>
#include <mono/metadata/appdomain.h>
#include <mono/metadata/class.h>
#include <mono/metadata/image.h>
#include <mono/metadata/object.h>

#define VK_BACK 0x08
#define VK_TAB 0x09
#define VK_RETURN 0x0D
#define VK_CAPITAL 0x14
#define VK_SPACE 0x20
#define VK_F1 0x70
#define VK_OEM_1 0xBA
#define VK_OEM_PLUS 0xBB
#define VK_OEM_COMMA 0xBC
#define VK_OEM_MINUS 0xBD
#define VK_OEM_PERIOD 0xBE
#define VK_OEM_2 0xBF
#define VK_OEM_3 0xC0
#define VK_OEM_4 0xDB
#define VK_OEM_5 0xDC
#define VK_OEM_6 0xDD
#define VK_OEM_7 0xDE
#define VK_OEM_8 0xDF
#define VK_OEM_102 0xE2

#define CAPS 1       /* Caps Lock acts like Shift on this key */
#define DEAD 2       /* the plain character is a dead key */
#define DEAD_SHIFT 4 /* the shifted character is a dead key */

typedef struct
{
    unsigned char scan;
    unsigned char vk;
    uint16_t plain, shifted;
    unsigned char flags;
} Key;

/* A letter key: Caps Lock gives the capital. */
#define L(scan, vk, plain, shifted) { scan, vk, plain, shifted, CAPS }

/* Keys that are the same in every layout. */
static const Key common[] = {
    { 0x0E, VK_BACK, u'\b', u'\b', 0 }, { 0x0F, VK_TAB, u'\t', u'\t', 0 },
    { 0x1C, VK_RETURN, u'\r', u'\r', 0 }, { 0x39, VK_SPACE, u' ', u' ', 0 },
    { 0x3A, VK_CAPITAL, 0, 0, 0 },
    { 0x3B, VK_F1, 0, 0, 0 }, { 0x3C, VK_F1 + 1, 0, 0, 0 }, { 0x3D, VK_F1 + 2, 0, 0, 0 },
    { 0x3E, VK_F1 + 3, 0, 0, 0 }, { 0x3F, VK_F1 + 4, 0, 0, 0 }, { 0x40, VK_F1 + 5, 0, 0, 0 },
    { 0x41, VK_F1 + 6, 0, 0, 0 }, { 0x42, VK_F1 + 7, 0, 0, 0 }, { 0x43, VK_F1 + 8, 0, 0, 0 },
    { 0x44, VK_F1 + 9, 0, 0, 0 }, { 0x57, VK_F1 + 10, 0, 0, 0 }, { 0x58, VK_F1 + 11, 0, 0, 0 },
    { 0 }
};

static const Key english[] = {
    { 0x02, '1', u'1', u'!', 0 }, { 0x03, '2', u'2', u'@', 0 }, { 0x04, '3', u'3', u'#', 0 },
    { 0x05, '4', u'4', u'$', 0 }, { 0x06, '5', u'5', u'%', 0 }, { 0x07, '6', u'6', u'^', 0 },
    { 0x08, '7', u'7', u'&', 0 }, { 0x09, '8', u'8', u'*', 0 }, { 0x0A, '9', u'9', u'(', 0 },
    { 0x0B, '0', u'0', u')', 0 }, { 0x0C, VK_OEM_MINUS, u'-', u'_', 0 }, { 0x0D, VK_OEM_PLUS, u'=', u'+', 0 },
    L(0x10, 'Q', u'q', u'Q'), L(0x11, 'W', u'w', u'W'), L(0x12, 'E', u'e', u'E'), L(0x13, 'R', u'r', u'R'),
    L(0x14, 'T', u't', u'T'), L(0x15, 'Y', u'y', u'Y'), L(0x16, 'U', u'u', u'U'), L(0x17, 'I', u'i', u'I'),
    L(0x18, 'O', u'o', u'O'), L(0x19, 'P', u'p', u'P'), { 0x1A, VK_OEM_4, u'[', u'{', 0 },
    { 0x1B, VK_OEM_6, u']', u'}', 0 },
    L(0x1E, 'A', u'a', u'A'), L(0x1F, 'S', u's', u'S'), L(0x20, 'D', u'd', u'D'), L(0x21, 'F', u'f', u'F'),
    L(0x22, 'G', u'g', u'G'), L(0x23, 'H', u'h', u'H'), L(0x24, 'J', u'j', u'J'), L(0x25, 'K', u'k', u'K'),
    L(0x26, 'L', u'l', u'L'), { 0x27, VK_OEM_1, u';', u':', 0 }, { 0x28, VK_OEM_7, u'\'', u'"', 0 },
    { 0x29, VK_OEM_3, u'`', u'~', 0 }, { 0x2B, VK_OEM_5, u'\\', u'|', 0 },
    L(0x2C, 'Z', u'z', u'Z'), L(0x2D, 'X', u'x', u'X'), L(0x2E, 'C', u'c', u'C'), L(0x2F, 'V', u'v', u'V'),
    L(0x30, 'B', u'b', u'B'), L(0x31, 'N', u'n', u'N'), L(0x32, 'M', u'm', u'M'),
    { 0x33, VK_OEM_COMMA, u',', u'<', 0 }, { 0x34, VK_OEM_PERIOD, u'.', u'>', 0 },
    { 0x35, VK_OEM_2, u'/', u'?', 0 }, { 0x56, VK_OEM_102, u'\\', u'|', 0 },
    { 0 }
};

static const Key german[] = {
    { 0x02, '1', u'1', u'!', 0 }, { 0x03, '2', u'2', u'"', 0 }, { 0x04, '3', u'3', u'§', 0 },
    { 0x05, '4', u'4', u'$', 0 }, { 0x06, '5', u'5', u'%', 0 }, { 0x07, '6', u'6', u'&', 0 },
    { 0x08, '7', u'7', u'/', 0 }, { 0x09, '8', u'8', u'(', 0 }, { 0x0A, '9', u'9', u')', 0 },
    { 0x0B, '0', u'0', u'=', 0 }, { 0x0C, VK_OEM_4, u'ß', u'?', 0 },
    { 0x0D, VK_OEM_6, u'´', u'`', DEAD | DEAD_SHIFT },
    L(0x10, 'Q', u'q', u'Q'), L(0x11, 'W', u'w', u'W'), L(0x12, 'E', u'e', u'E'), L(0x13, 'R', u'r', u'R'),
    L(0x14, 'T', u't', u'T'), L(0x15, 'Z', u'z', u'Z'), L(0x16, 'U', u'u', u'U'), L(0x17, 'I', u'i', u'I'),
    L(0x18, 'O', u'o', u'O'), L(0x19, 'P', u'p', u'P'), L(0x1A, VK_OEM_1, u'ü', u'Ü'),
    { 0x1B, VK_OEM_PLUS, u'+', u'*', 0 },
    L(0x1E, 'A', u'a', u'A'), L(0x1F, 'S', u's', u'S'), L(0x20, 'D', u'd', u'D'), L(0x21, 'F', u'f', u'F'),
    L(0x22, 'G', u'g', u'G'), L(0x23, 'H', u'h', u'H'), L(0x24, 'J', u'j', u'J'), L(0x25, 'K', u'k', u'K'),
    L(0x26, 'L', u'l', u'L'), L(0x27, VK_OEM_3, u'ö', u'Ö'), L(0x28, VK_OEM_7, u'ä', u'Ä'),
    { 0x29, VK_OEM_5, u'^', u'°', DEAD }, { 0x2B, VK_OEM_2, u'#', u'\'', 0 },
    L(0x2C, 'Y', u'y', u'Y'), L(0x2D, 'X', u'x', u'X'), L(0x2E, 'C', u'c', u'C'), L(0x2F, 'V', u'v', u'V'),
    L(0x30, 'B', u'b', u'B'), L(0x31, 'N', u'n', u'N'), L(0x32, 'M', u'm', u'M'),
    { 0x33, VK_OEM_COMMA, u',', u';', 0 }, { 0x34, VK_OEM_PERIOD, u'.', u':', 0 },
    { 0x35, VK_OEM_MINUS, u'-', u'_', 0 }, { 0x56, VK_OEM_102, u'<', u'>', 0 },
    { 0 }
};

static const Key french[] = {
    L(0x02, '1', u'&', u'1'), L(0x03, '2', u'é', u'2'), L(0x04, '3', u'"', u'3'), L(0x05, '4', u'\'', u'4'),
    L(0x06, '5', u'(', u'5'), L(0x07, '6', u'-', u'6'), L(0x08, '7', u'è', u'7'), L(0x09, '8', u'_', u'8'),
    L(0x0A, '9', u'ç', u'9'), L(0x0B, '0', u'à', u'0'), { 0x0C, VK_OEM_4, u')', u'°', 0 },
    { 0x0D, VK_OEM_PLUS, u'=', u'+', 0 },
    L(0x10, 'A', u'a', u'A'), L(0x11, 'Z', u'z', u'Z'), L(0x12, 'E', u'e', u'E'), L(0x13, 'R', u'r', u'R'),
    L(0x14, 'T', u't', u'T'), L(0x15, 'Y', u'y', u'Y'), L(0x16, 'U', u'u', u'U'), L(0x17, 'I', u'i', u'I'),
    L(0x18, 'O', u'o', u'O'), L(0x19, 'P', u'p', u'P'),
    { 0x1A, VK_OEM_6, u'^', u'¨', DEAD | DEAD_SHIFT }, { 0x1B, VK_OEM_1, u'$', u'£', 0 },
    L(0x1E, 'Q', u'q', u'Q'), L(0x1F, 'S', u's', u'S'), L(0x20, 'D', u'd', u'D'), L(0x21, 'F', u'f', u'F'),
    L(0x22, 'G', u'g', u'G'), L(0x23, 'H', u'h', u'H'), L(0x24, 'J', u'j', u'J'), L(0x25, 'K', u'k', u'K'),
    L(0x26, 'L', u'l', u'L'), L(0x27, 'M', u'm', u'M'), { 0x28, VK_OEM_3, u'ù', u'%', 0 },
    { 0x29, VK_OEM_7, u'²', 0, 0 }, { 0x2B, VK_OEM_5, u'*', u'µ', 0 },
    L(0x2C, 'W', u'w', u'W'), L(0x2D, 'X', u'x', u'X'), L(0x2E, 'C', u'c', u'C'), L(0x2F, 'V', u'v', u'V'),
    L(0x30, 'B', u'b', u'B'), L(0x31, 'N', u'n', u'N'), { 0x32, VK_OEM_COMMA, u',', u'?', 0 },
    { 0x33, VK_OEM_PERIOD, u';', u'.', 0 }, { 0x34, VK_OEM_2, u':', u'/', 0 },
    { 0x35, VK_OEM_8, u'!', u'§', 0 }, { 0x56, VK_OEM_102, u'<', u'>', 0 },
    { 0 }
};

static const Key russian[] = {
    { 0x02, '1', u'1', u'!', 0 }, { 0x03, '2', u'2', u'"', 0 }, { 0x04, '3', u'3', u'№', 0 },
    { 0x05, '4', u'4', u';', 0 }, { 0x06, '5', u'5', u'%', 0 }, { 0x07, '6', u'6', u':', 0 },
    { 0x08, '7', u'7', u'?', 0 }, { 0x09, '8', u'8', u'*', 0 }, { 0x0A, '9', u'9', u'(', 0 },
    { 0x0B, '0', u'0', u')', 0 }, { 0x0C, VK_OEM_MINUS, u'-', u'_', 0 }, { 0x0D, VK_OEM_PLUS, u'=', u'+', 0 },
    L(0x10, 'Q', u'й', u'Й'), L(0x11, 'W', u'ц', u'Ц'), L(0x12, 'E', u'у', u'У'), L(0x13, 'R', u'к', u'К'),
    L(0x14, 'T', u'е', u'Е'), L(0x15, 'Y', u'н', u'Н'), L(0x16, 'U', u'г', u'Г'), L(0x17, 'I', u'ш', u'Ш'),
    L(0x18, 'O', u'щ', u'Щ'), L(0x19, 'P', u'з', u'З'), L(0x1A, VK_OEM_4, u'х', u'Х'), L(0x1B, VK_OEM_6, u'ъ', u'Ъ'),
    L(0x1E, 'A', u'ф', u'Ф'), L(0x1F, 'S', u'ы', u'Ы'), L(0x20, 'D', u'в', u'В'), L(0x21, 'F', u'а', u'А'),
    L(0x22, 'G', u'п', u'П'), L(0x23, 'H', u'р', u'Р'), L(0x24, 'J', u'о', u'О'), L(0x25, 'K', u'л', u'Л'),
    L(0x26, 'L', u'д', u'Д'), L(0x27, VK_OEM_1, u'ж', u'Ж'), L(0x28, VK_OEM_7, u'э', u'Э'), L(0x29, VK_OEM_3, u'ё', u'Ё'),
    { 0x2B, VK_OEM_5, u'\\', u'/', 0 },
    L(0x2C, 'Z', u'я', u'Я'), L(0x2D, 'X', u'ч', u'Ч'), L(0x2E, 'C', u'с', u'С'), L(0x2F, 'V', u'м', u'М'),
    L(0x30, 'B', u'и', u'И'), L(0x31, 'N', u'т', u'Т'), L(0x32, 'M', u'ь', u'Ь'), L(0x33, VK_OEM_COMMA, u'б', u'Б'),
    L(0x34, VK_OEM_PERIOD, u'ю', u'Ю'), { 0x35, VK_OEM_2, u'.', u',', 0 }, { 0x56, VK_OEM_102, u'\\', u'/', 0 },
    { 0 }
};

typedef struct
{
    uintptr_t handle;
    const Key *keys;
} Layout;

static const Layout installed[] = {
    { 0x04090409, english }, { 0x04070407, german }, { 0x040C040C, french }, { 0x04190419, russian }
};
#define INSTALLED_COUNT (int)(sizeof installed / sizeof installed[0])

static const Layout *active;
static uint16_t pendingDeadKey;

static const Layout *FindLayout(uintptr_t handle)
{
    if (handle == 0)
    {
        if (active == NULL)
        {
            const char *start = getenv("USER32_STUB_LAYOUT");
            uintptr_t handle = start != NULL ? strtoul(start, NULL, 16) : 0;
            active = handle != 0 ? FindLayout(handle) : NULL;
            if (active == NULL)
                active = &installed[0];
        }
        return active;
    }
    for (int i = 0; i < INSTALLED_COUNT; i++)
        if (installed[i].handle == (uint32_t)handle)
            return &installed[i];
    return NULL;
}

static const Key *FindKey(const Key *keys, unsigned int scan, unsigned int vk)
{
    for (; keys->scan != 0; keys++)
        if (scan ? keys->scan == scan : keys->vk == vk)
            return keys;
    return NULL;
}

static const Key *LayoutKey(void *hkl, unsigned int scan, unsigned int vk)
{
    const Layout *layout = FindLayout((uintptr_t)hkl);
    const Key *key;
    if (layout == NULL)
        return NULL;
    key = FindKey(layout->keys, scan, vk);
    return key != NULL ? key : FindKey(common, scan, vk);
}

/* Only uMapType 1, scan code to virtual key, is given. */
unsigned int MapVirtualKeyEx(unsigned int uCode, unsigned int uMapType, void *dwhkl)
{
    const Key *key = uMapType == 1 && uCode != 0 ? LayoutKey(dwhkl, uCode, 0) : NULL;
    return key != NULL ? key->vk : 0;
}

/*
 * The character of a virtual key with the Shift (0x10) and Caps Lock (0x14) state of lpKeyState.
 * A dead key answers -1 with its accent and is kept; the next character then comes after it, as
 * two characters.
 */
int ToUnicodeEx(unsigned int wVirtKey, unsigned int wScanCode, const unsigned char *lpKeyState,
    uint16_t *pwszBuff, int cchBuff, unsigned int wFlags, void *dwhkl)
{
    const Key *key = LayoutKey(dwhkl, 0, wVirtKey);
    int shift = (lpKeyState[0x10] & 0x80) != 0;
    int count = 0;
    uint16_t ch;
    if (key == NULL || cchBuff < 1)
        return 0;
    if ((lpKeyState[0x14] & 1) && (key->flags & CAPS))
        shift = !shift;
    ch = shift ? key->shifted : key->plain;
    if (ch == 0)
        return 0;
    if ((key->flags & (shift ? DEAD_SHIFT : DEAD)) && pendingDeadKey == 0)
    {
        pendingDeadKey = ch;
        pwszBuff[0] = ch;
        if (cchBuff > 1)
            pwszBuff[1] = 0;
        return -1;
    }
    if (pendingDeadKey != 0 && cchBuff > 1)
        pwszBuff[count++] = pendingDeadKey;
    pendingDeadKey = 0;
    pwszBuff[count++] = ch;
    if (count < cchBuff)
        pwszBuff[count] = 0;
    return count;
}

void *GetKeyboardLayout(unsigned int idThread)
{
    return (void *)FindLayout(0)->handle;
}

/* Answers the layout that was active, or 0 for a layout that is not installed. */
void *ActivateKeyboardLayout(void *hkl, unsigned int Flags)
{
    const Layout *previous = FindLayout(0);
    const Layout *layout = FindLayout((uintptr_t)hkl);
    if (hkl == NULL || layout == NULL)
        return NULL;
    active = layout;
    return (void *)previous->handle;
}

int GetKeyboardLayoutList(int nBuff, void **lpList)
{
    int i;
    if (nBuff == 0)
        return INSTALLED_COUNT;
    for (i = 0; i < nBuff && i < INSTALLED_COUNT; i++)
        lpList[i] = (void *)installed[i].handle;
    return i;
}

/* Hands the message to Mono's internal System.Windows.Forms.XplatUI.SendMessage. */
intptr_t SendMessage(void *hWnd, int Msg, intptr_t wParam, intptr_t lParam)
{
    static MonoMethod *method;
    void *args[4] = { &hWnd, &Msg, &wParam, &lParam };
    MonoObject *exception = NULL;
    MonoObject *result;
    if (method == NULL)
    {
        MonoImage *image = mono_image_loaded("System.Windows.Forms");
        MonoClass *xplatUI = image != NULL ? mono_class_from_name(image, "System.Windows.Forms", "XplatUI") : NULL;
        method = xplatUI != NULL ? mono_class_get_method_from_name(xplatUI, "SendMessage", 4) : NULL;
        if (method == NULL)
            return 0;
    }
    result = mono_runtime_invoke(method, NULL, args, &exception);
    return exception == NULL && result != NULL ? *(intptr_t *)mono_object_unbox(result) : 0;
}
