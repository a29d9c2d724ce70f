/* Stand-in for Windows COM activation (ole32.dll) and the native AVI converter server's objects.
 * Built as stubs/libole32.so, which Mono loads for ole32.dll through LD_LIBRARY_PATH.
 * CoCreateInstance makes the audio format, video format, profile set and profile objects; each
 * interface method writes its name and arguments as one line to the file named by MELSAZO_LOG
 * (standard error when unset). No audio or video is converted and no dialog is shown. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdarg.h>

typedef int32_t HRESULT;
typedef uint16_t *BSTR;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_POINTER ((HRESULT)0x80004003)
#define E_FAIL ((HRESULT)0x80004005)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define STG_E_FILENOTFOUND ((HRESULT)0x80030002)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IDispatch = { 0x00020400, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IAviAudioFormat2 = { 0xEDF2300C, 0xD965, 0x4474, { 0xB0, 0x38, 0xF7, 0x6B, 0x1A, 0x0B, 0xF1, 0x31 } };
static const GUID CLSID_AviAudioFormat2 = { 0x84B26DC1, 0x7DA0, 0x41E1, { 0xAE, 0xA3, 0x94, 0x7E, 0x27, 0x7D, 0xA6, 0x13 } };
static const GUID IID_IAviVideoFormat2 = { 0x70C50304, 0x8A4C, 0x489B, { 0xA1, 0x41, 0xBE, 0xE2, 0xD9, 0xA9, 0xB4, 0xE3 } };
static const GUID CLSID_AviVideoFormat2 = { 0x32BEC7C9, 0xCB20, 0x437D, { 0x85, 0x7F, 0x68, 0xFE, 0xDF, 0xEC, 0x8E, 0x8C } };
static const GUID IID_IAviProfileSet2 = { 0x84311D17, 0xF56A, 0x4E0A, { 0xB8, 0x50, 0xDF, 0x70, 0x5D, 0x43, 0xF8, 0xCB } };
static const GUID CLSID_AviProfileSet2 = { 0xC7BF6072, 0x5D4A, 0x4270, { 0xB3, 0x66, 0x0F, 0xCF, 0x3B, 0xC5, 0xE2, 0x7B } };
static const GUID IID_IAviProfile2 = { 0xC2CF5FA0, 0x1ED2, 0x42F9, { 0x81, 0x2D, 0x58, 0xF0, 0xA2, 0xC6, 0x60, 0xA1 } };
static const GUID CLSID_AviProfile2 = { 0x9FF6DCBD, 0xF910, 0x4F8A, { 0x9C, 0x10, 0xCC, 0xC9, 0x96, 0xD1, 0x31, 0xC2 } };

/* One layout for every object: the vtable first, as COM callers expect, then the state that the
 * object's interface uses. */
typedef struct Object {
	void **vtbl;
	int refs;
	const GUID *iid;
	int compressor;      /* video: a codec with settings is chosen */
	void *extra;         /* audio and video: ExtraInformation as it was set */
	struct Object **profiles;
	int count;           /* profile set: its profiles, each holding a reference */
} Object;

typedef HRESULT (*QueryInterfaceFn)(Object *, const GUID *, void **);
typedef uint32_t (*RefFn)(Object *);

static void say(const char *format, ...)
{
	const char *path = getenv("MELSAZO_LOG");
	FILE *out = path ? fopen(path, "a") : stderr;
	va_list args;
	if (!out)
		return;
	va_start(args, format);
	vfprintf(out, format, args);
	va_end(args);
	fputc('\n', out);
	if (out != stderr)
		fclose(out);
}

/* The BSTR as UTF-8, in a buffer the caller frees; characters outside the BMP are not joined. */
static char *utf8(const uint16_t *text)
{
	size_t length = 0, at = 0;
	char *result;
	while (text && text[length])
		length++;
	result = malloc(length * 3 + 1);
	for (size_t i = 0; i < length; i++) {
		uint16_t c = text[i];
		if (c < 0x80)
			result[at++] = (char)c;
		else if (c < 0x800) {
			result[at++] = (char)(0xC0 | c >> 6);
			result[at++] = (char)(0x80 | (c & 0x3F));
		} else {
			result[at++] = (char)(0xE0 | c >> 12);
			result[at++] = (char)(0x80 | (c >> 6 & 0x3F));
			result[at++] = (char)(0x80 | (c & 0x3F));
		}
	}
	result[at] = 0;
	return result;
}

static void say_text(const char *name, BSTR text)
{
	char *value = utf8(text);
	say("%s %s", name, value);
	free(value);
}

static HRESULT QueryInterface(Object *self, const GUID *iid, void **result)
{
	if (!result)
		return E_POINTER;
	if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_IDispatch, sizeof(GUID)) && memcmp(iid, self->iid, sizeof(GUID))) {
		*result = NULL;
		return E_NOINTERFACE;
	}
	self->refs++;
	*result = self;
	return S_OK;
}

static uint32_t AddRef(Object *self)
{
	return (uint32_t)++self->refs;
}

static void clear_profiles(Object *self)
{
	for (int i = 0; i < self->count; i++)
		((RefFn)self->profiles[i]->vtbl[2])(self->profiles[i]);
	self->count = 0;
}

static uint32_t Release(Object *self)
{
	int refs = --self->refs;
	if (refs == 0) {
		clear_profiles(self);
		free(self->profiles);
		free(self);
	}
	return (uint32_t)refs;
}

static HRESULT GetTypeInfoCount(Object *self, uint32_t *count) { return E_NOTIMPL; }
static HRESULT GetTypeInfo(Object *self, uint32_t index, uint32_t locale, void **info) { return E_NOTIMPL; }
static HRESULT GetIDsOfNames(Object *self, const GUID *iid, uint16_t **names, uint32_t count, uint32_t locale, int32_t *ids) { return E_NOTIMPL; }
static HRESULT Invoke(Object *self, int32_t id, const GUID *iid, uint32_t locale, uint16_t flags, void *params, void *result, void *exception, uint32_t *error) { return E_NOTIMPL; }

#define DISPATCH (void *)QueryInterface, (void *)AddRef, (void *)Release, (void *)GetTypeInfoCount, (void *)GetTypeInfo, (void *)GetIDsOfNames, (void *)Invoke

/* Members shared by the audio and the video format. */
static HRESULT SetFormatFromMenu(Object *self, int32_t parent) { say("SetFormatFromMenu %d", parent); return S_OK; }
static HRESULT SetFormatLikeSample(Object *self, BSTR fileName) { say_text("SetFormatLikeSample", fileName); return S_OK; }
static HRESULT get_ExtraInformation(Object *self, void **result) { say("get_ExtraInformation"); *result = self->extra; return S_OK; }
static HRESULT set_ExtraInformation(Object *self, void **value) { self->extra = *value; say("set_ExtraInformation %s", self->extra ? "array" : "null"); return S_OK; }

/* IAviAudioFormat2 */
static HRESULT SetFormatPCM(Object *self, int32_t frequency, int32_t channels, int32_t bits) { say("SetFormatPCM %d %d %d", frequency, channels, bits); return S_OK; }
static HRESULT SetFormatIMAADPCM(Object *self, int32_t frequency, int32_t channels) { say("SetFormatIMAADPCM %d %d", frequency, channels); return S_OK; }
static HRESULT SetFormatMp3(Object *self, int32_t bitrate, int32_t frequency, int32_t channels) { say("SetFormatMp3 %d %d %d", bitrate, frequency, channels); return S_OK; }
static HRESULT SetFormatGSM(Object *self, int32_t frequency) { say("SetFormatGSM %d", frequency); return S_OK; }
static HRESULT SetFormatALAW(Object *self, int32_t frequency, int32_t channels) { say("SetFormatALAW %d %d", frequency, channels); return S_OK; }
static HRESULT SetFormatULAW(Object *self, int32_t frequency, int32_t channels) { say("SetFormatULAW %d %d", frequency, channels); return S_OK; }

static void *audio_vtbl[] = { DISPATCH, (void *)SetFormatFromMenu, (void *)SetFormatLikeSample, (void *)SetFormatPCM, (void *)SetFormatIMAADPCM,
	(void *)SetFormatMp3, (void *)SetFormatGSM, (void *)SetFormatALAW, (void *)SetFormatULAW, (void *)get_ExtraInformation, (void *)set_ExtraInformation };

/* IAviVideoFormat2 */
static HRESULT SetFormatUncompressed(Object *self) { say("SetFormatUncompressed"); self->compressor = 0; return S_OK; }
static HRESULT SetFormatCinepak(Object *self) { say("SetFormatCinepak"); self->compressor = 1; return S_OK; }
static HRESULT SetFormatMSMpeg4(Object *self, int32_t version) { say("SetFormatMSMpeg4 %d", version); self->compressor = 1; return S_OK; }
static HRESULT SetFormatDivX(Object *self) { say("SetFormatDivX"); self->compressor = 1; return S_OK; }
static HRESULT SetFormatXviD(Object *self) { say("SetFormatXviD"); self->compressor = 1; return S_OK; }
static HRESULT IsSettingsAvailable(Object *self, int16_t *result) { say("IsSettingsAvailable"); *result = self->compressor ? -1 : 0; return S_OK; }
static HRESULT ShowSettings(Object *self, int32_t parent) { say("ShowSettings %d", parent); return S_OK; }

static void *video_vtbl[] = { DISPATCH, (void *)SetFormatFromMenu, (void *)SetFormatLikeSample, (void *)SetFormatUncompressed, (void *)SetFormatCinepak,
	(void *)SetFormatMSMpeg4, (void *)SetFormatDivX, (void *)SetFormatXviD, (void *)IsSettingsAvailable, (void *)ShowSettings,
	(void *)get_ExtraInformation, (void *)set_ExtraInformation };

/* IAviProfile2 has no members of its own. */
static void *profile_vtbl[] = { DISPATCH };

/* IAviProfileSet2 */
static Object *create(void **vtbl, const GUID *iid)
{
	Object *self = calloc(1, sizeof(Object));
	if (self) {
		self->vtbl = vtbl;
		self->refs = 1;
		self->iid = iid;
	}
	return self;
}

static HRESULT append(Object *self, Object *profile)
{
	Object **grown = realloc(self->profiles, (self->count + 1) * sizeof(Object *));
	if (!grown)
		return E_OUTOFMEMORY;
	self->profiles = grown;
	self->profiles[self->count++] = profile;
	return S_OK;
}

static HRESULT Add(Object *self, Object *profile)
{
	say("Add");
	if (!profile)
		return E_POINTER;
	((RefFn)profile->vtbl[1])(profile);
	return append(self, profile);
}

static HRESULT Remove(Object *self, int32_t item)
{
	say("Remove %d", item);
	if (item < 0 || item >= self->count)
		return E_INVALIDARG;
	((RefFn)self->profiles[item]->vtbl[2])(self->profiles[item]);
	memmove(self->profiles + item, self->profiles + item + 1, (self->count - item - 1) * sizeof(Object *));
	self->count--;
	return S_OK;
}

static HRESULT RemoveAll(Object *self)
{
	say("RemoveAll");
	clear_profiles(self);
	return S_OK;
}

static HRESULT Save(Object *self, BSTR fileName)
{
	char *path = utf8(fileName);
	FILE *file = fopen(path, "w");
	say("Save %s", path);
	free(path);
	if (!file)
		return E_FAIL;
	for (int i = 0; i < self->count; i++)
		fprintf(file, "AviProfile2 %d\n", i);
	fclose(file);
	return S_OK;
}

static HRESULT Load(Object *self, BSTR fileName)
{
	char *path = utf8(fileName), line[256];
	FILE *file = fopen(path, "r");
	HRESULT hr = S_OK;
	say("Load %s", path);
	free(path);
	if (!file)
		return STG_E_FILENOTFOUND;
	clear_profiles(self);
	while (hr == S_OK && fgets(line, sizeof line, file)) {
		Object *profile = create(profile_vtbl, &IID_IAviProfile2);
		hr = profile ? append(self, profile) : E_OUTOFMEMORY;
	}
	fclose(file);
	return hr;
}

static void *profile_set_vtbl[] = { DISPATCH, (void *)Add, (void *)Remove, (void *)RemoveAll, (void *)Save, (void *)Load };

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **result)
{
	Object *self;
	HRESULT hr;
	if (!memcmp(clsid, &CLSID_AviAudioFormat2, sizeof(GUID)))
		self = create(audio_vtbl, &IID_IAviAudioFormat2);
	else if (!memcmp(clsid, &CLSID_AviVideoFormat2, sizeof(GUID)))
		self = create(video_vtbl, &IID_IAviVideoFormat2);
	else if (!memcmp(clsid, &CLSID_AviProfileSet2, sizeof(GUID)))
		self = create(profile_set_vtbl, &IID_IAviProfileSet2);
	else if (!memcmp(clsid, &CLSID_AviProfile2, sizeof(GUID)))
		self = create(profile_vtbl, &IID_IAviProfile2);
	else {
		*result = NULL;
		return REGDB_E_CLASSNOTREG;
	}
	if (!self)
		return E_OUTOFMEMORY;
	hr = QueryInterface(self, iid, result);
	Release(self);
	return hr;
}
