#!/usr/bin/python3
"""Writes the game's placeholder content as .xnb files under 001_Bleed/Content.

Asset names are found in 001_Bleed/src/**/*.cs (literal Content.Load names, PlaySound/PlayMusic/
HowManyActive cues, weaponSFX/menuMusic/Music fields, Background asset names). Textures are flat
single-colour images sized from the source rectangles of the files that use them, sounds and music
are short silent SoundEffects, fonts are rendered from Debian's DejaVu Sans.
Needs python3-pil (apt-get install -y python3-pil). Run from anywhere: /usr/bin/python3 tools/content/make_content.py
"""
import os
import re
import struct
import sys
import warnings

from PIL import Image, ImageDraw, ImageFont

ROOT = os.path.dirname(os.path.dirname(os.path.dirname(os.path.abspath(__file__))))
SRC = os.path.join(ROOT, "001_Bleed", "src")
CONTENT = os.path.join(ROOT, "001_Bleed", "Content")
FONT_DIR = "/usr/share/fonts/truetype/dejavu/"

# pixel size and face of each font, from how the game draws it
FONTS = {
    "Sprites/HUD/tinyFont": ("DejaVuSans.ttf", 14),
    "Sprites/HUD/dialogueFont": ("DejaVuSans-Bold.ttf", 22),
    "Sprites/HUD/mediumFont": ("DejaVuSans-Bold.ttf", 32),
    "Sprites/HUD/bossFont": ("DejaVuSans-Bold.ttf", 44),
}
DEFAULT_FONT = ("DejaVuSans.ttf", 20)

# flat colour (r, g, b, a) per texture family, first match wins; menu sheets are see-through so their
# overlapping boxes stay apart
COLOURS = [
    ("Common/fade", (255, 255, 255, 255)),
    ("_FG", (40, 40, 60, 96)),
    ("Backgrounds/", (34, 34, 52, 255)),
    ("background:", (34, 34, 52, 255)),
    ("Player/player_white", (255, 255, 255, 255)),
    ("Player/weapons", (150, 150, 175, 255)),
    ("Player/", (210, 70, 130, 255)),
    ("Enemies/", (70, 170, 70, 255)),
    ("Bosses/", (200, 80, 40, 255)),
    ("tileset:", (115, 95, 75, 255)),
    ("Tiles", (115, 95, 75, 255)),
    ("Particles/", (240, 150, 50, 255)),
    ("HUD/", (220, 190, 70, 255)),
    ("Menus/wrynBackground", (50, 40, 80, 255)),
    ("Menus/", (120, 90, 190, 150)),
    ("Cutscenes/", (60, 60, 95, 255)),
]

READER = "Microsoft.Xna.Framework.Content."
XNA = ", Microsoft.Xna.Framework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=842cf8be1de50553"


def read_sources():
    sources = {}
    for d, _, files in os.walk(SRC):
        for f in files:
            if f.endswith(".cs"):
                p = os.path.join(d, f)
                with open(p, encoding="utf-8-sig", errors="replace") as fh:
                    sources[p] = fh.read()
    return sources


def scan(sources):
    """Returns {(kind, name)}, for each texture the files whose rectangles size it, and the texture
    names used as level tile sets ("tileset:") or Backgrounds ("background:")."""
    assets = set()
    roles = {}
    tex_files = {}
    shared = {}
    for p, text in sources.items():
        for m in re.finditer(r'(?:([\w.]+)\s*=\s*)?[\w.()]*Content\.Load<\s*([\w.]+)\s*>\s*\(\s*@?"([^"]+)"\s*\)', text):
            kind = m.group(2).split(".")[-1]
            name = m.group(3)
            assets.add((kind, name))
            if kind == "Texture2D":
                tex_files.setdefault(name, set()).add(p)
                target = (m.group(1) or "").split(".")[-1]
                if target[:1].isupper():
                    shared.setdefault(target, set()).add(name)
                if target == "TileSet":
                    roles[name] = "tileset:"
        for m in re.finditer(r'\b(PlaySound|HowManyActive|PlayMusic)\s*\(([^;]*?)\)\s*[;)]', text):
            kind = "Music" if m.group(1) == "PlayMusic" else "SoundEffect"
            for s in re.findall(r'"([^"]+)"', m.group(2)):
                assets.add((kind, s))
        for m in re.finditer(r'\b(weaponSFX|menuMusic|Music)\s*=\s*"([^"]+)"', text):
            assets.add(("SoundEffect" if m.group(1) == "weaponSFX" else "Music", m.group(2)))
        for m in re.finditer(r'\bnew\s+Background\s*\(\s*@?"([^"]+)"', text):
            name = m.group(1)
            roles[name] = "background:"
            assets.add(("Texture2D", name))
            tex_files.setdefault(name, set()).add(p)
    # subclasses and base classes draw from the texture their relative loads
    decl = {}
    for p, text in sources.items():
        for m in re.finditer(r"\bclass\s+(\w+)\s*(?::\s*([\w.]+))?", text):
            decl[m.group(1)] = (p, (m.group(2) or "").split(".")[-1])
    for name, files in tex_files.items():
        loaders = [c for c, (p, _) in decl.items() if p in files]
        for step in (lambda c: [decl[c][1]] if decl[c][1] in decl else [],
                     lambda c: [k for k, (_, b) in decl.items() if b == c]):
            todo = list(loaders)
            while todo:
                c = todo.pop()
                files.add(decl[c][0])
                todo += step(c)
    # textures kept in a shared field (e.g. a level's EntityTexture) are sized by every file using that field
    for field, names in shared.items():
        users = {p for p, t in sources.items() if re.search(r"\w\." + field + r"\b", t)}
        for name in names:
            tex_files[name] |= users
    return assets, tex_files, roles


RECT = re.compile(r"new\s+Rectangle\s*\(([^;{}]*?)\)\s*[,;)]")


def rect_extent(args):
    """x + w and y + h of a rectangle whose arguments are simple arithmetic; a variable counts as 4.
    Rectangles placed from a member (a position on screen) are not source rectangles and count as 0."""
    if re.search(r"[A-Za-z_]\w*\.\w", args):
        return 0, 0
    args = re.sub(r"\((int|float)\)", "", args)
    args = re.sub(r"[A-Za-z_][\w.]*(\(\))?", "4", args).replace("f", "")
    try:
        with warnings.catch_warnings():
            warnings.simplefilter("ignore")
            x, y, w, h = (int(eval(a, {"__builtins__": {}})) for a in args.split(","))
    except Exception:
        return 0, 0
    return x + w, y + h


def texture_size(name, files, sources):
    if name == "Common/fade":
        return 4, 4
    w = h = 64
    for p in files:
        for m in RECT.finditer(sources[p]):
            rw, rh = rect_extent(m.group(1))
            w, h = max(w, rw), max(h, rh)
    if "Backgrounds/" in name or name.startswith("background:"):
        w, h = max(w, 1280), max(h, 720)
    if "Tiles" in name or name.startswith("tileset:"):
        w, h = max(w, 1024), max(h, 1024)

    def pow2(v):
        n = 1
        while n < v:
            n *= 2
        return min(n, 4096)
    return pow2(w), pow2(h)


def colour(name):
    for key, c in COLOURS:
        if key in name:
            r, g, b, a = c
            return bytes((r * a // 255, g * a // 255, b * a // 255, a))
    return bytes((128, 128, 128, 255))


def s7(n):
    out = bytearray()
    while n >= 0x80:
        out.append((n & 0x7F) | 0x80)
        n >>= 7
    out.append(n)
    return bytes(out)


def xstr(s):
    b = s.encode("utf-8")
    return s7(len(b)) + b


def readers(names):
    return s7(len(names)) + b"".join(xstr(READER + n) + struct.pack("<i", 0) for n in names)


def texture_data(w, h, pixels):
    return struct.pack("<iIIII", 0, w, h, 1, len(pixels)) + pixels


def lz4_flat(body, pixel_start):
    """LZ4 block of body whose bytes from pixel_start on repeat one 4-byte pixel."""
    lit = body[:pixel_start + 4]
    tail = 12
    match = len(body) - len(lit) - tail
    out = bytearray()

    def ext(n):
        while n >= 255:
            out.append(255)
            n -= 255
        out.append(n)
    ml = match - 4
    out.append((min(len(lit), 15) << 4) | min(ml, 15))
    if len(lit) >= 15:
        ext(len(lit) - 15)
    out += lit
    out += struct.pack("<H", 4)
    if ml >= 15:
        ext(ml - 15)
    out.append(tail << 4)
    out += body[-tail:]
    return bytes(out)


def write_xnb(path, body, lz4_pixel_start=None):
    os.makedirs(os.path.dirname(path), exist_ok=True)
    if lz4_pixel_start is None:
        data = b"XNBd\x05\x00" + struct.pack("<I", 10 + len(body)) + body
    else:
        packed = lz4_flat(body, lz4_pixel_start)
        data = b"XNBd\x05\x40" + struct.pack("<II", 14 + len(packed), len(body)) + packed
    with open(path, "wb") as fh:
        fh.write(data)


def make_texture(path, name, w, h):
    head = readers(["Texture2DReader"]) + s7(0) + s7(1)
    body = head + texture_data(w, h, colour(name) * (w * h))
    write_xnb(path, body, len(head) + 20 if w * h > 64 else None)


def make_font(path, name):
    face, size = FONTS.get(name, DEFAULT_FONT)
    font = ImageFont.truetype(FONT_DIR + face, size)
    ascent, descent = font.getmetrics()
    chars = [chr(c) for c in range(32, 127)]
    tex_w, pad = 512, 2
    x = y = 0
    placed = []
    for ch in chars:
        l, t, r, b = font.getbbox(ch, anchor="ls")
        gw, gh = max(r - l, 1), max(b - t, 1)
        if x + gw + pad > tex_w:
            x, y = 0, y + ascent + descent + pad
        placed.append((ch, x, y, l, t, gw, gh))
        x += gw + pad
    tex_h = 1
    while tex_h < y + ascent + descent + pad:
        tex_h *= 2
    img = Image.new("L", (tex_w, tex_h), 0)
    draw = ImageDraw.Draw(img)
    glyphs, crops, kerning = [], [], []
    for ch, gx, gy, l, t, gw, gh in placed:
        draw.text((gx - l, gy - t), ch, font=font, fill=255, anchor="ls")
        glyphs.append((gx, gy, gw, gh))
        crops.append((l, ascent + t, gw, ascent + descent))
        adv = font.getlength(ch)
        kerning.append((0.0, float(gw), adv - gw))
    alpha = img.tobytes()
    pixels = b"".join(bytes((a, a, a, a)) for a in alpha)
    rect = "ListReader`1[[Microsoft.Xna.Framework.Rectangle" + XNA + "]]"
    body = readers(["SpriteFontReader", "Texture2DReader", rect, "RectangleReader",
                    "ListReader`1[[System.Char, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]", "CharReader",
                    "ListReader`1[[Microsoft.Xna.Framework.Vector3" + XNA + "]]", "Vector3Reader"])
    body += s7(0) + s7(1)
    body += s7(2) + texture_data(tex_w, tex_h, pixels)
    for rects in (glyphs, crops):
        body += s7(3) + struct.pack("<i", len(rects)) + b"".join(struct.pack("<4i", *r) for r in rects)
    body += s7(5) + struct.pack("<i", len(chars)) + "".join(chars).encode("ascii")
    body += struct.pack("<if", ascent + descent, 0.0)
    body += s7(7) + struct.pack("<i", len(kerning)) + b"".join(struct.pack("<3f", *k) for k in kerning)
    body += b"\x01" + b"?"
    write_xnb(path, body)


def make_sound(path):
    rate, samples = 22050, 1103
    fmt = struct.pack("<HHIIHHH", 1, 1, rate, rate * 2, 2, 16, 0)
    body = readers(["SoundEffectReader"]) + s7(0) + s7(1)
    body += struct.pack("<I", len(fmt)) + fmt + struct.pack("<i", samples * 2) + bytes(samples * 2)
    body += struct.pack("<iii", 0, samples, samples * 1000 // rate)
    write_xnb(path, body)


def main():
    sources = read_sources()
    assets, tex_files, roles = scan(sources)
    wanted = set()
    for kind, name in sorted(assets):
        if kind == "Music":
            rel = "Music/" + name
        elif kind == "SoundEffect" and not name.startswith("Sounds/"):
            rel = "Sounds/" + name
        else:
            rel = name
        path = os.path.join(CONTENT, rel + ".xnb")
        wanted.add(os.path.normpath(path))
        if kind == "Texture2D":
            role = roles.get(name, "") + name
            make_texture(path, role, *texture_size(role, tex_files.get(name, ()), sources))
        elif kind == "SpriteFont":
            make_font(path, name)
        elif kind in ("SoundEffect", "Music"):
            make_sound(path)
        else:
            sys.exit("unsupported content type %s for %s" % (kind, name))
    for d, _, files in os.walk(CONTENT):
        for f in files:
            p = os.path.normpath(os.path.join(d, f))
            if f.endswith(".xnb") and p not in wanted:
                os.remove(p)
    with open(os.path.join(CONTENT, "assets.txt"), "w") as fh:
        fh.writelines("%s\t%s\n" % a for a in sorted(assets))
    print("%d assets written to %s" % (len(assets), CONTENT))


if __name__ == "__main__":
    main()
