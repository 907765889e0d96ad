#!/usr/bin/env bash
# Stand-in for an FP-23 detector (the device is not rebuilt): a disk image with an ext4 volume
# (this kernel has no vfat) that holds CONFIG.F23 and DATA.TXT, and past the volume the bank 1
# and bank 2 sectors that CONFIG.F23 points at, loop-mounted where Linux mounts a drive labelled
# FP23X_FLASH. It answers no commands: what the program writes stays in the bank 1 sector.
# Run as root:  fp23-device.sh start | stop
set -eu
IMG=${FP23_IMAGE:-/tmp/fp23x_flash.img}
MNT=${FP23_MOUNT:-/media/FP23X_FLASH}
BANK1=5000                      # сектор банка 1 (общее состояние, сюда же пишутся команды)
BANK2=5001                      # сектор банка 2 (датчики)

# put FILE OFFSET SIZE VALUE: VALUE в SIZE байтах, младший байт первым
put() {
    local v=$4 i
    for ((i = 0; i < $3; i++)); do printf "\\$(printf %03o $(((v >> 8 * i) & 255)))"; done |
        dd of="$1" bs=1 seek="$2" conv=notrunc status=none
}
# fill FILE BASE: строки "смещение размер значение пояснение" со стандартного ввода
fill() {
    local off size value rest
    while read -r off size value rest; do
        [ -n "$off" ] && [ "${off:0:1}" != "#" ] && put "$1" $(($2 + off)) "$size" "$value"
    done
}

stop() {
    local dev
    dev=$(findmnt -n -o SOURCE "$MNT" || true)
    [ -z "$dev" ] && return 0
    umount "$MNT"
    losetup -d "$dev" 2>/dev/null || true
}

start() {
    stop
    local dir
    dir=$(mktemp -d)
    : > "$dir/CONFIG.F23"
    fill "$dir/CONFIG.F23" 0 <<EOF
0  4 $BANK1 адрес банка 1
4  4 $BANK2 адрес банка 2
8  2 0x50   датчик 1: CH4 5% оптика
10 2 0x52   датчик 2: C3H8 оптика
12 2 0x71   датчик 3: CO электрохимия
14 2 0x30   датчик 4: пусто
16 2 3      тип платы (300)
18 2 0      подтип платы
20 2 12     смещение экрана X
22 2 4      смещение экрана Y
24 1 1      отладочные светодиоды
25 1 0x90   переключение оптики, сохранять тип (0x10)
26 1 1      максимальные концентрации
27 1 0      переключение термокатализа
32 1 10     длина учетного номера
EOF
    printf 'FP23000123' | dd of="$dir/CONFIG.F23" bs=1 seek=33 conv=notrunc status=none
    printf '14.12.2026 10:00:00;1,25;1,10;5;0\r\n14.12.2026 10:01:00;1,30;1,12;5;0\r\n14.12.2026 10:02:00;1,28;1,15;6;0\r\n' > "$dir/DATA.TXT"

    rm -f "$IMG"
    truncate -s 3M "$IMG"
    mkfs.ext4 -q -F -L FP23X_FLASH -d "$dir" "$IMG" 2048
    rm -r "$dir"

    fill "$IMG" $((BANK1 * 512)) <<'EOF'
8   2 2537  температура батареи, 0,01 °C
10  2 4012  напряжение батареи, мВ
18  2 1850  остаточная емкость, мА·ч
30  1 97    здоровье батареи, %
34  2 88    заряд батареи, %
50  1 10    часы
51  1 42    минуты
52  1 7     секунды
63  1 12    месяц
64  1 14    день
65  1 26    год - 2000
331 1 0     сигнализация включена
332 1 3     ошибок UART2
333 1 5     ошибок UART3
EOF
    fill "$IMG" $((BANK2 * 512)) <<'EOF'
# оптика: статус записи 0 и записи 1
22  2 11
55  2 20
# измерения, по 16 байт с 70: ID, флаги, температура (0,01 °C), напряжение (0,1 мВ), концентрация, Кт, Кл
70  2 0x50
72  2 0x01  режим настройки
74  2 2350
76  2 1234
78  2 125
80  2 15
82  2 100
86  2 0x52
88  2 0x04  режим индикации
90  2 2210
92  2 987
94  2 40
96  2 12
98  2 98
102 2 0x71
104 2 0x00  рабочий режим
106 2 1400  температура не в норме
108 2 456
110 2 17
112 2 10
114 2 101
# калибровка, по 24 байта с 134: ID, U нуля, U конц., конц., пороги 1-3, максимум, знаков, Tmin, Tmax
134 2 0x50
136 2 1000
138 2 1800
140 2 250
142 2 100
144 2 200
146 2 300
148 2 500
150 2 2
152 2 -20
154 2 50
158 2 0x52
160 2 1100
162 2 1700
164 2 100
166 2 40
168 2 80
170 2 100
172 2 200
174 2 2
176 2 -20
178 2 50
182 2 0x71
184 2 400
186 2 900
188 2 100
190 2 20
192 2 100
194 2 200
196 2 500
198 2 0
200 2 -30
202 2 50
EOF
    mkdir -p "$MNT"
    mount -o loop "$IMG" "$MNT"
}

case "${1:-}" in
    start | stop) "$1" ;;
    *) echo "usage: $0 start | stop" >&2; exit 2 ;;
esac
