// TaltaNexMain: TaltaNex IV の計測ライブラリ
// 切り取った楔形ウェッジの画像(太い端が 0 行目、線は行を下る向き)から
// 行ごとに暗線を数え、線が分離できなくなる位置(限界解像度)を求める。
#include <cmath>
#include <cstring>
#include <vector>

#ifdef _WIN32
#define TALTANEX_API extern "C" __declspec(dllexport)
#define TALTANEX_CALL __stdcall
#else
#define TALTANEX_API extern "C" __attribute__((visibility("default")))
#define TALTANEX_CALL
#endif

namespace
{
    const char DLL_INFO[] = "TaltaNexMain 4.0.0";

    // 検出履歴の 1 行あたりの記録数 ([0]:線の本数 [1..10]:線の位置)
    const int RCRD_SIZE = 11;
    const int RCRD_LINES = RCRD_SIZE - 1;

    // 戻り値
    const int RESULT_OK = 0;
    const int RESULT_NO_WEDGE = -1;
    const int RESULT_TOO_MANY_LINES = -2;
    const int RESULT_NO_LIMIT = -3;
    const int RESULT_START_AT_TOP = -4;
    const int RESULT_END_OUT_OF_CROP = -5;
    const int RESULT_TOO_SMALL = -6;
    const int RESULT_FALSE_RESOLUTION = -7;

    // 1 行の暗線の検出結果
    struct RowLines
    {
        int count;              // 暗線の本数
        int pos[RCRD_LINES];    // 各線の最も暗い画素の x (先頭から 10 本まで)
        int first;              // 最初の線の x
        int last;               // 最後の線の x
    };

    // 直前の計測の行ごとの結果
    std::vector<RowLines> g_Rows;
    std::vector<double> g_Absolute;
    std::vector<double> g_Relative;
    std::vector<int> g_Frequency;

    // 1 行を 1 度走査し、明暗差 c のヒステリシスで暗線を検出する
    // 線の最も暗い画素が、その両側(隣の線との間、または背景)の最も明るい画素より c 以上暗ければ 1 本と数える
    RowLines DetectLines(const double* lum, int width, double c)
    {
        RowLines row;
        std::memset(&row, 0, sizeof(row));
        row.first = -1;
        row.last = -1;
        bool inDark = false;
        double brightest = lum[0];
        double darkest = 0;
        int darkestPos = 0;
        for (int x = 0; x < width; x++)
        {
            double v = lum[x];
            if (!inDark)
            {
                if (v > brightest)
                {
                    brightest = v;
                }
                else if (v <= brightest - c)
                {
                    inDark = true;
                    darkest = v;
                    darkestPos = x;
                }
            }
            else if (v < darkest)
            {
                darkest = v;
                darkestPos = x;
            }
            else if (v >= darkest + c)
            {
                if (row.count < RCRD_LINES)
                {
                    row.pos[row.count] = darkestPos;
                }
                if (row.first < 0)
                {
                    row.first = darkestPos;
                }
                row.last = darkestPos;
                row.count++;
                inDark = false;
                brightest = v;
            }
        }
        return row;
    }

    // from 行目以降で、条件を満たす行が d 行続く(または最終行まで続く)最初の行を返す。無ければ height
    template <typename Pred>
    int FindRun(const std::vector<RowLines>& rows, int from, int d, Pred pred)
    {
        int height = (int)rows.size();
        int run = 0;
        for (int y = from; y < height; y++)
        {
            run = pred(rows[y].count) ? run + 1 : 0;
            if (run > 0 && (run >= d || y == height - 1))
            {
                return y - run + 1;
            }
        }
        return height;
    }

    int Round(double v)
    {
        return (int)std::floor(v + 0.5);
    }
}

/// <summary>
/// ライブラリの状態を初期化する
/// </summary>
TALTANEX_API void TALTANEX_CALL LoadDll()
{
    g_Rows.clear();
    g_Absolute.clear();
    g_Relative.clear();
    g_Frequency.clear();
}

/// <summary>
/// ライブラリの名前と版を返す
/// </summary>
TALTANEX_API void TALTANEX_CALL GetDllInfo(char* info, int* infoSize)
{
    int length = (int)std::strlen(DLL_INFO);
    if (length > *infoSize - 1)
    {
        length = *infoSize - 1;
    }
    std::memcpy(info, DLL_INFO, length);
    info[length] = '\0';
    *infoSize = length;
}

/// <summary>
/// 限界解像度を計測する
/// </summary>
TALTANEX_API int TALTANEX_CALL MeasureResolution(const unsigned char* r, const unsigned char* g, const unsigned char* b,
    const double* param, int mode, int direction, int wedgeType, int imageHeight, int width, int height,
    int* wedgeStart, int* wedgeEnd, int* limitPos, int* limitRes)
{
    LoadDll();
    g_Absolute.assign(height, -1.0);
    g_Relative.assign(height, -1.0);
    g_Frequency.assign(height, 0);
    *wedgeStart = -1;
    *wedgeEnd = 0;
    *limitPos = -1;
    *limitRes = -1;

    // 解像本数の係数 A, B, C, D (設定タブの各グループ)
    bool slant = (direction == 1 || direction == 3);
    const double* coef;
    if (mode == 1)
    {
        coef = param + 19;
    }
    else if (wedgeType == 0)
    {
        coef = param + (slant ? 7 : 3);
    }
    else
    {
        coef = param + (slant ? 15 : 11);
    }
    double a = coef[0];
    double bEnd = coef[1];
    double c = coef[2];
    int d = Round(coef[3]);
    if (d < 1)
    {
        d = 1;
    }
    int lines = (wedgeType == 0) ? 5 : 9;

    if (width < 2 * lines + 1 || height < 2 * d)
    {
        return RESULT_TOO_SMALL;
    }

    // 1. 各行の輝度から暗線を検出する
    std::vector<double> lum((size_t)width * height);
    for (size_t i = 0; i < lum.size(); i++)
    {
        lum[i] = param[0] * r[i] + param[1] * g[i] + param[2] * b[i];
    }
    g_Rows.resize(height);
    for (int y = 0; y < height; y++)
    {
        g_Rows[y] = DetectLines(&lum[(size_t)y * width], width, c);
    }

    // 2. ウェッジの開始: N 本が D 行続く最初の行 (それより先に N 本を超える行が D 行続けばウェッジの種類違い)
    int y0 = -1;
    int runN = 0;
    int runMore = 0;
    for (int y = 0; y < height && y0 < 0; y++)
    {
        int n = g_Rows[y].count;
        runN = (n == lines) ? runN + 1 : 0;
        runMore = (n > lines) ? runMore + 1 : 0;
        if (runMore >= d)
        {
            return RESULT_TOO_MANY_LINES;
        }
        if (runN >= d)
        {
            y0 = y - d + 1;
        }
    }
    if (y0 < 0)
    {
        return RESULT_NO_WEDGE;
    }

    // 3. 限界: N 本でない行が D 行(または最終行まで)続く最初の行
    int yL = FindRun(g_Rows, y0 + 1, d, [lines](int n) { return n != lines; });
    // 4. ウェッジの終わり: 線が無い行が D 行(または最終行まで)続く最初の行
    int yE = FindRun(g_Rows, y0 + 1, d, [](int n) { return n == 0; });

    // 5, 6. 各行の空間周波数とコントラスト
    for (int y = y0; y < yE; y++)
    {
        g_Frequency[y] = Round(a + (bEnd - a) * (y - y0) / (yE - y0));
        const RowLines& row = g_Rows[y];
        int left = 0;
        int right = width - 1;
        if (row.count >= 2)
        {
            left = row.first;
            right = row.last;
        }
        const double* line = &lum[(size_t)y * width];
        double iMax = line[left];
        double iMin = line[left];
        for (int x = left; x <= right; x++)
        {
            if (line[x] > iMax)
            {
                iMax = line[x];
            }
            if (line[x] < iMin)
            {
                iMin = line[x];
            }
        }
        g_Absolute[y] = (iMax - iMin) / 255.0;
        g_Relative[y] = (iMax + iMin > 0) ? (iMax - iMin) / (iMax + iMin) : 0.0;
    }

    *wedgeStart = y0;
    *wedgeEnd = yE;
    *limitPos = yL;
    *limitRes = (yL < yE) ? g_Frequency[yL] : Round(bEnd);

    if (y0 == 0)
    {
        return RESULT_START_AT_TOP;
    }
    if (yE == height)
    {
        return RESULT_END_OUT_OF_CROP;
    }
    if (yL == yE)
    {
        return RESULT_NO_LIMIT;
    }
    if (*limitRes > imageHeight)
    {
        return RESULT_FALSE_RESOLUTION;
    }
    return RESULT_OK;
}

/// <summary>
/// 直前の計測の行ごとのコントラストと空間周波数を返す (ウェッジの外は -1 と 0)
/// </summary>
TALTANEX_API void TALTANEX_CALL GetContrast(double* absolute, double* relative, int* frequency, int num)
{
    for (int y = 0; y < num; y++)
    {
        bool measured = (y < (int)g_Absolute.size());
        absolute[y] = measured ? g_Absolute[y] : -1.0;
        relative[y] = measured ? g_Relative[y] : -1.0;
        frequency[y] = measured ? g_Frequency[y] : 0;
    }
}

/// <summary>
/// 直前の計測の検出履歴を返す (1 行あたり recordSize 個: [0]:線の本数 [1..]:各線の位置、無ければ 0)
/// </summary>
TALTANEX_API void TALTANEX_CALL GetDetRcrd(int* record, int recordSize, int rows)
{
    std::memset(record, 0, sizeof(int) * (size_t)recordSize * (rows > 0 ? rows : 0));
    for (int y = 0; y < rows && y < (int)g_Rows.size(); y++)
    {
        int* rec = record + (size_t)y * recordSize;
        rec[0] = g_Rows[y].count;
        for (int i = 0; i < g_Rows[y].count && i < RCRD_LINES && i + 1 < recordSize; i++)
        {
            rec[i + 1] = g_Rows[y].pos[i];
        }
    }
}
