#!/usr/bin/env python3
"""Builds the Win32 string resource (.res) that precompiled pages read by offset and length.

usage: mkres.py SLICES.txt OUT.res PAGE.cs...

SLICES.txt holds the markup slices, each after a header line "#@ OFFSET LENGTH"; the slice text
(UTF-8, without the newline that ends it) is padded with leading spaces to LENGTH bytes (so a slice
may end inside an attribute) and placed at OFFSET, with spaces in between. The build stops when a slice is longer than its length, when slices overlap,
or when the pages read a slice (WriteUTF8ResourceString, CreateResourceBasedLiteralControl) that the
file does not hold at exactly that offset and length.
"""
import re, struct, sys

def main(src, out, pages):
    text = open(src, encoding="utf-8").read()
    parts = re.split(r"^#@ (\d+) (\d+)\n", text, flags=re.M)
    slices = {}
    for i in range(1, len(parts), 3):
        off, size, body = int(parts[i]), int(parts[i + 1]), parts[i + 2]
        data = body[:-1].encode("utf-8") if body.endswith("\n") else body.encode("utf-8")
        if len(data) > size:
            sys.exit("%s: slice at %d is %d bytes, longer than %d" % (src, off, len(data), size))
        slices[off] = (size, b" " * (size - len(data)) + data)
    used = set()
    for page in pages:
        code = open(page, encoding="utf-8").read()
        for m in re.finditer(r"(?:WriteUTF8ResourceString\(@__w, |CreateResourceBasedLiteralControl\()(\d+), (\d+), true\)", code):
            off, size = int(m.group(1)), int(m.group(2))
            if slices.get(off, (None,))[0] != size:
                sys.exit("%s reads %d bytes at %d, which %s does not hold" % (page, size, off, src))
            used.add(off)
    blob = bytearray()
    for off in sorted(slices):
        if off < len(blob):
            sys.exit("%s: slice at %d overlaps the one before it" % (src, off))
        blob += b" " * (off - len(blob)) + slices[off][1]
    blob = bytes(blob) or b" "
    # One resource entry: type 0xEBB, name 101, after the empty entry that opens every .res file.
    header = struct.pack("<II", len(blob), 32) + struct.pack("<HHHH", 0xFFFF, 0xEBB, 0xFFFF, 101) + struct.pack("<IHHII", 0, 0x30, 0, 0, 0)
    empty = struct.pack("<II", 0, 32) + struct.pack("<HHHH", 0xFFFF, 0, 0xFFFF, 0) + struct.pack("<IHHII", 0, 0, 0, 0, 0)
    with open(out, "wb") as f:
        f.write(empty + header + blob + b"\0" * (-len(blob) % 4))

if __name__ == "__main__":
    main(sys.argv[1], sys.argv[2], sys.argv[3:])
