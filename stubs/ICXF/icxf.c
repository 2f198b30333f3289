/*
 * Stands in for ICXF.dll, the driver of the USB card reader that EVRIREX.DriveLib EVRIREXDrive calls.
 * The card on the reader is a file (path from ICXF_CARD_FILE, default ./card.bin) holding a
 * 1K card image: 16 sectors of 4 blocks of 16 bytes, block (s*4+b) at offset (s*4+b)*16.
 * Block 0 of sector 0 starts with the 4-byte serial number; block 3 of each sector is its
 * trailer, whose bytes 0-5 are the key every read and write of that sector must present.
 * No file means no card on the reader.
 *
 * Library:  gcc -shared -fPIC -o libICXF.so icxf.c
 * Command:  gcc -DICXF_MAIN -o icxf-card icxf.c
 *           icxf-card SERIAL [FILE]   puts a blank card (keys FFFFFFFFFFFF) with the 8-hex-digit
 *                                     serial number on the reader (writes FILE or ICXF_CARD_FILE).
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SECTORS 16
#define BLOCKS 4
#define BLOCK_SIZE 16
#define CARD_SIZE (SECTORS * BLOCKS * BLOCK_SIZE)
#define KEY_SIZE 6

typedef unsigned char byte;

static const char *card_path(void)
{
    const char *p = getenv("ICXF_CARD_FILE");
    return (p && *p) ? p : "card.bin";
}

static byte *block_at(byte *card, int sector, int block)
{
    return card + (sector * BLOCKS + block) * BLOCK_SIZE;
}

/* Reads the card image; 0 when no card (file absent or not a 1K image). */
static int load_card(byte *card)
{
    FILE *f = fopen(card_path(), "rb");
    if (!f)
        return 0;
    size_t n = fread(card, 1, CARD_SIZE, f);
    int extra = fgetc(f);
    fclose(f);
    return n == CARD_SIZE && extra == EOF;
}

/* Writes the image to a temporary file and renames it over the card file. */
static int save_card(const byte *card, const char *path)
{
    char tmp[4096];
    snprintf(tmp, sizeof tmp, "%s.tmp", path);
    FILE *f = fopen(tmp, "wb");
    if (!f)
        return 0;
    int ok = fwrite(card, 1, CARD_SIZE, f) == CARD_SIZE;
    ok = (fclose(f) == 0) && ok;
    if (!ok || rename(tmp, path) != 0) {
        remove(tmp);
        return 0;
    }
    return 1;
}

/* Parses exactly len bytes of hex text; 0 when the text is not that many hex pairs. */
static int parse_hex(const char *s, byte *out, size_t len)
{
    if (!s || strlen(s) != len * 2)
        return 0;
    for (size_t i = 0; i < len; i++) {
        if (!isxdigit((unsigned char)s[2 * i]) || !isxdigit((unsigned char)s[2 * i + 1]))
            return 0;
        unsigned v;
        sscanf(s + 2 * i, "%2x", &v);
        out[i] = (byte)v;
    }
    return 1;
}

static void to_hex(const byte *data, size_t len, char *out)
{
    for (size_t i = 0; i < len; i++)
        sprintf(out + 2 * i, "%02X", data[i]);
    out[len * 2] = '\0';
}

/* Authenticates a sector with key A of its trailer. */
static int auth(byte *card, int sector, const char *key)
{
    byte k[KEY_SIZE];
    if (sector < 0 || sector >= SECTORS || !parse_hex(key, k, KEY_SIZE))
        return 0;
    return memcmp(block_at(card, sector, 3), k, KEY_SIZE) == 0;
}

/* Reads blocks first..last of a sector as hex; the trailer's key reads as zeros. */
static int read_blocks(int sector, int first, int last, const char *key, char *out)
{
    byte card[CARD_SIZE];
    if (!out || !load_card(card) || first < 0 || last >= BLOCKS || first > last || !auth(card, sector, key))
        return 0;
    for (int b = first; b <= last; b++) {
        byte data[BLOCK_SIZE];
        memcpy(data, block_at(card, sector, b), BLOCK_SIZE);
        if (b == 3)
            memset(data, 0, KEY_SIZE);
        to_hex(data, BLOCK_SIZE, out + (b - first) * BLOCK_SIZE * 2);
    }
    return 1;
}

/* Writes whole data blocks from block first on; the trailer and the serial block stay read-only. */
static int write_blocks(int sector, int first, const char *key, const char *hex)
{
    byte card[CARD_SIZE];
    size_t len = hex ? strlen(hex) : 0;
    int count = (int)(len / (BLOCK_SIZE * 2));
    if (len == 0 || len % (BLOCK_SIZE * 2) != 0 || first < 0 || first + count > 3)
        return 0;
    if (sector == 0 && first == 0)
        return 0;
    if (!load_card(card) || !auth(card, sector, key))
        return 0;
    if (!parse_hex(hex, block_at(card, sector, first), count * BLOCK_SIZE))
        return 0;
    return save_card(card, card_path());
}

/* Replaces key A of the sectors from..to, only if every one of them accepts the old key. */
static int change_key(int from, int to, const char *oldKey, const char *newKey)
{
    byte card[CARD_SIZE], k[KEY_SIZE];
    if (from < 0 || to >= SECTORS || !parse_hex(newKey, k, KEY_SIZE) || !load_card(card))
        return 0;
    for (int s = from; s <= to; s++)
        if (!auth(card, s, oldKey))
            return 0;
    for (int s = from; s <= to; s++)
        memcpy(block_at(card, s, 3), k, KEY_SIZE);
    return save_card(card, card_path());
}

int USBBeep(int port, int count)
{
    return count >= 0;
}

int TestOnline(int port, int AreaNumber, int kh, const char *mm, const char *s)
{
    return 1;
}

int ReadIcNo(int port, char *s)
{
    byte card[CARD_SIZE];
    if (!s || !load_card(card))
        return 0;
    to_hex(card, 4, s);
    return 1;
}

int RCB(int port, int AreaNumber, int kh, const char *qh, char *s)
{
    return read_blocks(AreaNumber, kh, kh, qh, s);
}

int RCS(int port, int sector, byte block, const char *pwd, char *buf)
{
    return read_blocks(sector, block, 2, pwd, buf);
}

int WCB(int port, int AreaNumber, int kh, const char *mm, const char *s)
{
    return write_blocks(AreaNumber, kh, mm, s);
}

int WCS(int port, int AreaNumber, int kh, const char *mm, const char *s)
{
    return write_blocks(AreaNumber, kh, mm, s);
}

int SetCardPassAll(int port, const char *oldpassword, const char *newpassword)
{
    return change_key(0, SECTORS - 1, oldpassword, newpassword);
}

int SetCardPassOne(int port, int AreaNumber, const char *oldpassword, const char *newpassword)
{
    return change_key(AreaNumber, AreaNumber, oldpassword, newpassword);
}

#ifdef ICXF_MAIN
int main(int argc, char **argv)
{
    static const byte trailer[BLOCK_SIZE] = {
        0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07, 0x80, 0x69, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF};
    byte card[CARD_SIZE] = {0};
    if (argc < 2 || !parse_hex(argv[1], card, 4)) {
        fprintf(stderr, "usage: icxf-card SERIAL(8 hex digits) [FILE]\n");
        return 2;
    }
    card[4] = card[0] ^ card[1] ^ card[2] ^ card[3];
    for (int s = 0; s < SECTORS; s++)
        memcpy(block_at(card, s, 3), trailer, BLOCK_SIZE);
    const char *path = argc > 2 ? argv[2] : card_path();
    if (!save_card(card, path)) {
        perror(path);
        return 1;
    }
    printf("card %s on reader: %s\n", argv[1], path);
    return 0;
}
#endif
