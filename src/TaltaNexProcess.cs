/*
 * Holds one source image, a trim selection, the cropped working bitmap and the last resolution
 * measurement, and passes pixel data to a native library for analysis. UpdateImage loads the
 * source, and the mouse points or CroppedArea describe the selection. CropImage cuts that
 * selection into _CroppedImage, either axis-aligned through TrimHorVrt or along 45-degree
 * diagonals through Trim45deg. GenerateDisplayCroppedImage clones the crop so result lines can be
 * drawn without altering the pixels sent for measurement. MeasureResolution splits the crop into
 * planar R, G and B buffers, calls the native measurement, then GetContrast and GetDetRcrd, and
 * builds chart series from the contrasts. The constructor loads the library, so the first
 * Instance() call throws if it cannot be loaded.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Forms.DataVisualization.Charting;

namespace TaltaNex
{
    /// <summary>
    /// The private constructor and the static Instance() accessor give one shared object, so a crop
    /// or measurement made by one caller is what every later caller sees.
    /// </summary>
    public class TaltaNexProcess
    {
        /// <summary>
        /// Library description text, filled once in the constructor from GetDllInfo.
        /// </summary>
        string _DllInfo;
        /// <summary>
        /// Created on the first Instance() call and reused afterwards; nothing in this class resets
        /// it.
        /// </summary>
        static TaltaNexProcess _Instance;

        /// <summary>
        /// Chooses the crop variant. APP_ACE_MODE uses the plain horizontal and vertical routines
        /// and writes 45-degree crops unrotated. Any other mode uses TrimVertical31VR for nine-line
        /// wedges and rotates 45-degree crops by 180 degrees.
        /// </summary>
        AppMode _TrimMode;
        /// <summary>
        /// Passed to the native MeasureResolution as its mode argument and not read anywhere else
        /// here.
        /// </summary>
        AppMode _MeasureMode;

        /// <summary>
        /// Last path given to UpdateImage, stored even when that load fails.
        /// </summary>
        string _ImagePath;
        /// <summary>
        /// Source image from UpdateImage; every crop reads its pixels but none changes them.
        /// </summary>
        Bitmap _OriginalImage;
        /// <summary>
        /// Working crop handed to the native library. Each crop routine and UpdateCroppedImage
        /// replace it and dispose the old bitmap; InvertCroppedImage edits it in place.
        /// </summary>
        Bitmap _CroppedImage;
        /// <summary>
        /// 24-bit clone of _CroppedImage that result lines and detection dots are drawn on.
        /// GenerateDisplayCroppedImage rebuilds it from the unmarked crop, which discards those
        /// drawings.
        /// </summary>
        Bitmap _CroppedImageForDisplay;
        /// <summary>
        /// Selection used by batch crops. For the 0-degree direction it is a plain rectangle.
        /// Otherwise X,Y is the top corner of a 45-degree rectangle, with Width running down-left
        /// and Height running down-right from it (see CropImage and CheckCroppedArea).
        /// </summary>
        Rectangle _CroppedArea;
        /// <summary>
        /// Only stored by UpdateImageRectangle and returned through ImageRectangle; no computation
        /// here uses it.
        /// </summary>
        Rectangle _ImageRectangle;

        /// <summary>
        /// Selects the crop geometry: 0 degrees means axis-aligned, and any other value takes the
        /// 45-degree path.
        /// </summary>
        AnalyzeDirection _TrimDirection;
        /// <summary>
        /// Direction requested for analysis, passed straight to the native call.
        /// </summary>
        AnalyzeDirection _AnalyzeDirection;
        WedgeType _WedgeType;
        /// <summary>
        /// Direction the last crop actually produced. TrimHorVrt and Trim45deg set it from the
        /// shape of the selection, so it can differ from the requested directions.
        /// </summary>
        AnalyzeDirection _actualDirection;
        /// <summary>
        /// Number of source rows Trim45deg flips into its working buffer; the 45-degree row
        /// arithmetic assumes it equals the source image height.
        /// </summary>
        int _TrimImageHeight;
        /// <summary>
        /// Passed to the native call as imageHeight; no bitmap here is used to derive it.
        /// </summary>
        int _OriginalImageHeight;

        /// <summary>
        /// Selection corners in source-image pixel coordinates, as stored by the MouseDownPoint and
        /// MouseUpPoint setters. Either corner may be the larger one.
        /// </summary>
        Point _ActualMouseStartPoint;
        Point _ActualMouseStopPoint;

        /// <summary>
        /// Results copied out of the native MeasureResolution call. A value of -1 means no value;
        /// ClearMeasureResult and the start of MeasureResolution restore -1.
        /// </summary>
        int _WedgeStartPosition;
        int _WedgeEndPosition;
        int _LimitingResolutionPosition;
        int _LimitingResolution;

        /// <summary>
        /// Return code of the native call. It is 0 after ClearMeasureResult and -99 when
        /// MeasureResolution runs with no crop; the drawing code treats -1, -3, -5 and -6
        /// specially.
        /// </summary>
        int _MeasureResult;

        /// <summary>
        /// Detection records from GetDetRcrd, 11 ints per crop row up to WedgeEndPosition. Only a
        /// non-batch MeasureResolution fills it, and DrawDetRcrd reads it.
        /// </summary>
        int[] Histry;

        /// <summary>
        /// Chart series rebuilt by CreateSeriesForContrastChart after each measurement; both are
        /// null until the first one.
        /// </summary>
        Series _AbsoluteContrastSeries;
        Series _RelativeContrastSeries;

        /// <summary>
        /// Must run before the other entry points; the constructor calls it first.
        /// </summary>
        [DllImport("TaltaNexMain.dll", EntryPoint = "LoadDll", CallingConvention = CallingConvention.StdCall)]
        static extern void LoadDll();

        /// <summary>
        /// infoSize goes in as the StringBuilder capacity and is read back as the number of
        /// characters to keep.
        /// </summary>
        [DllImport("TaltaNexMain.dll", EntryPoint = "GetDllInfo", CallingConvention = CallingConvention.StdCall)]
        static extern void GetDllInfo(StringBuilder dllInfo, ref int infoSize);

        /// <summary>
        /// Takes three planar byte buffers of croppedWidth × croppedHeight and an array of double
        /// parameters, and returns a result code. The four positions come back through the ref
        /// arguments.
        /// </summary>
        [DllImport("TaltaNexMain.dll", EntryPoint = "MeasureResolution", CallingConvention = CallingConvention.StdCall)]
        static extern int MeasureResolution(IntPtr pR, IntPtr pG, IntPtr pB, IntPtr pParam, int mode, int direction, int wedgeType, int imageHeight, int croppedWidth, int croppedHeight, ref int wedgeStartPosition, ref int wedgeEndPosition, ref int limitingResolutionPosition, ref int limitingResolution);

        /// <summary>
        /// Writes width × height ints to ptr; MeasureResolution passes the record size 11 as width
        /// and WedgeEndPosition as height.
        /// </summary>
        [DllImport("TaltaNexMain.dll", EntryPoint = "GetDetRcrd", CallingConvention = CallingConvention.StdCall)]
        static extern void GetDetRcrd(IntPtr ptr, int width, int height);

        /// <summary>
        /// Fills num entries in each of the three buffers: doubles for the two contrasts and ints
        /// for spatial frequency.
        /// </summary>
        [DllImport("TaltaNexMain.dll", EntryPoint = "GetContrast", CallingConvention = CallingConvention.StdCall)]
        static extern void GetContrast(IntPtr pAbsoluteContrast, IntPtr pRelativeContrast, IntPtr pSpatialFrequency, int num);

        public string DllInfo
        {
            get { return _DllInfo;  }
        }
        public AppMode TrimMode
        {
            get { return _TrimMode; }
            set { _TrimMode = value;  }
        }

        public AppMode MeasureMode
        {
            get { return _MeasureMode; }
            set { _MeasureMode = value; }
        }

        public string ImagePath
        {
            get { return _ImagePath;  }
        }

        /// <summary>
        /// Exposes the source Bitmap as Image; CheckCroppedArea and Trim45degR read its size
        /// through this property.
        /// </summary>
        public Image OriginalImage
        {
            get { return _OriginalImage; }
        }
        /// <summary>
        /// Returns the display clone, not the working crop, so a caller sees the drawn result
        /// lines.
        /// </summary>
        public Image CroppedImage
        {
            get { return _CroppedImageForDisplay; }
        }

        public Rectangle CroppedArea
        {
            get { return _CroppedArea; }
            set { _CroppedArea = value;  }
        }

        public Rectangle ImageRectangle
        {
            get { return _ImageRectangle;  }
        }

        public int TrimImageHeight
        {
            get { return _TrimImageHeight; }
            set { _TrimImageHeight = value; }
        }

        public AnalyzeDirection TrimDirection
        {
            get { return _TrimDirection;  }
            set { _TrimDirection = value;  }
        }

        public AnalyzeDirection AnalyzeDirection
        {
            get { return _AnalyzeDirection; }
            set { _AnalyzeDirection = value; }
        }

        /// <summary>
        /// Backed by _WedgeType. Its int value goes to the native call, and the nine-line value
        /// selects TrimVertical31VR.
        /// </summary>
        public WedgeType TargetLineCount
        {
            get { return _WedgeType;  }
            set { _WedgeType = value;  }
        }
        
        /// <summary>
        /// Read-only here; the crop routines set it.
        /// </summary>
        public AnalyzeDirection ActualDirection
        {
            get { return _actualDirection;  }
        }
        
        /// <summary>
        /// TrimX, TrimY, TrimW and TrimH only store values. The constructor sets all four to -1,
        /// and no crop reads them.
        /// </summary>
        public int TrimX
        {
            get { return _TrimX; }
            set { _TrimX = value; }
        }
        public int TrimY
        {
            get { return _TrimY; }
            set { _TrimY = value; }
        }
        public int TrimW
        {
            get { return _TrimW; }
            set { _TrimW = value; }
        }
        public int TrimH
        {
            get { return _TrimH; }
            set { _TrimH = value; }
        }

        public int OriginalImageHeight
        {
            get { return _OriginalImageHeight; }
            set { _OriginalImageHeight = value; }
        }


        public Point MouseDownPoint
        {
            get { return _ActualMouseStartPoint; }
            set { _ActualMouseStartPoint = value;  }
        }

        public Point MouseUpPoint
        {
            get { return _ActualMouseStopPoint; }
            set { _ActualMouseStopPoint = value;  }
        }

        /// <summary>
        /// Selection extents, independent of drag direction: start (10,50) and stop (40,20) give
        /// width 30 and height 30. CropImage rejects a non-batch crop when either is 0.
        /// </summary>
        public int TrimAreaWidth
        {
            get { return Math.Abs(_ActualMouseStopPoint.X - _ActualMouseStartPoint.X); }
        }

        public int TrimAreaHeight
        {
            get { return Math.Abs(_ActualMouseStopPoint.Y - _ActualMouseStartPoint.Y); }
        }

        public int WedgeStartPosition
        {
            get { return _WedgeStartPosition; }
        }

        public int WedgeEndPosition
        {
            get { return _WedgeEndPosition; }
        }

        public int LimitingResolutionPosition
        {
            get { return _LimitingResolutionPosition;  }
        }

        public int LimitingResolution
        {
            get { return _LimitingResolution; }
        }

        public int MeasureResult
        {
            get { return _MeasureResult; }
        }

        public Series AbsoluteContrastSeries
        {
            get { return _AbsoluteContrastSeries; }
        }

        public Series RelativeContrastSeries
        {
            get { return _RelativeContrastSeries;  }
        }

        /// <summary>
        /// Its X and Y are the display offset of the image, used by the two coordinate conversion
        /// methods; Width and Height are not read here.
        /// </summary>
        public Rectangle ZoomRectangle
        {
            get { return _ZoomRectangle; }
            set { _ZoomRectangle = value; }
        }

        /// <summary>
        /// Display pixels per image pixel; the setter does not clamp it to ZoomRatioMin or
        /// ZoomRatioMax.
        /// </summary>
        public double ZoomRatio
        {
            get { return _ZoomRatio; }
            set { _ZoomRatio = value;  }
        }

        /// <summary>
        /// Fixed limits of 20 and 0.05 exposed to callers; nothing in this class enforces them.
        /// </summary>
        public double ZoomRatioMax
        {
            get { return _ZoomRatioMax;  }
        }

        public double ZoomRatioMin
        {
            get { return _ZoomRatioMin;  }
        }



        double _ZoomRatio = 1;
        double _ZoomRatioMax = 20.0;
        double _ZoomRatioMin = 0.05;
        Rectangle _ZoomRectangle;

        int _TrimX;
        int _TrimY;
        int _TrimW;
        int _TrimH;

        /// <summary>
        /// Larger of the absolute and relative contrast maxima from the last measurement.
        /// </summary>
        double _ContrastMax;
        public double ContrastMax
        {
            get { return _ContrastMax; }
        }
        /// <summary>
        /// Range of spatial frequency over rows whose absolute contrast is above -1. It stays at
        /// int.MaxValue and int.MinValue when no row qualifies.
        /// </summary>
        public int SpatialFrequencyMin
        {
            get { return _SpatialFrequencyMin;  }
        }

        int _SpatialFrequencyMin;
        public int SpatialFrequencyMax
        {
            get { return _SpatialFrequencyMax; }
        }

        int _SpatialFrequencyMax;


        /// <summary>
        /// Defaults are 0-degree analysis and a five-line wedge. Measurement results start at -1
        /// with code 0 through ClearMeasureResult.
        /// </summary>
        private TaltaNexProcess()
        {
            _ImagePath = string.Empty;
            _OriginalImage = null;
            _ImageRectangle = new Rectangle();
            _AnalyzeDirection = AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES;
            _WedgeType = WedgeType.WEDGE_TYPE_5_LINES;
            _actualDirection = AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES;

            LoadDll();

            // Example: the buffer starts with room for 100 characters; if the library reports 42,
            // only the first 42 characters become DllInfo.
            int infoSize = 100;
            StringBuilder info = new StringBuilder(infoSize);
            GetDllInfo(info, ref infoSize);
            _DllInfo = info.ToString(0, infoSize);

            _ActualMouseStartPoint = new Point();
            _ActualMouseStopPoint = new Point();

            ClearMeasureResult();

            _TrimX = -1;
            _TrimY = -1;
            _TrimW = -1;
            _TrimH = -1;
        }

        /// <summary>
        /// Creates the single instance on first use, which loads the native library; later calls
        /// return the same object.
        /// </summary>
        public static TaltaNexProcess Instance()
        {
            if (_Instance == null)
            {
                _Instance = new TaltaNexProcess();
            }
            return _Instance;
        }
        /// <summary>
        /// Imageファイルを読込む
        /// </summary>
        /// <param name="imagePath"></param>
        /// <returns></returns>
        public bool UpdateImage(string imagePath)
        {
            // The path is stored before any check, so ImagePath changes even when the file is
            // missing or cannot be decoded.
            _ImagePath = imagePath;
            if (!File.Exists(imagePath))
            {
                return false;
            }
            // The old bitmap is disposed only after the new one loads, so a failed load leaves the
            // previous image in place.
            Bitmap previousImage = _OriginalImage;
            try
            {
                // FromFile throws for unreadable or non-image files, and the cast throws if the
                // result is not a Bitmap; both cases return false.
                _OriginalImage = (Bitmap)Bitmap.FromFile(imagePath);
            }
            catch (Exception)
            {
                return false;
            }
            if (previousImage != null)
            {
                previousImage.Dispose();
            }
            if (_OriginalImage == null)
            {
                return false;
            }
            // Clearing the selection makes TrimAreaWidth and TrimAreaHeight 0, so a non-batch
            // CropImage refuses to run until a new selection is set. The previous crop is kept.
            _ActualMouseStartPoint.X = 0;
            _ActualMouseStartPoint.Y = 0;
            _ActualMouseStopPoint.X = 0;
            _ActualMouseStopPoint.Y = 0;

            return true;
        }

        /// <summary>
        /// 表示領域情報を更新する
        /// </summary>
        /// <param name="imageRectangle"></param>
        public void UpdateImageRectangle(Rectangle imageRectangle)
        {
            _ImageRectangle.X = imageRectangle.X;
            _ImageRectangle.Y = imageRectangle.Y;
            _ImageRectangle.Width = imageRectangle.Width;
            _ImageRectangle.Height = imageRectangle.Height;
        }

        /// <summary>
        /// Checks a batch-style selection against the source bounds. For 0 degrees only the right
        /// and bottom edges are compared. For 45 degrees the corners are top (X,Y), left (X−Width,
        /// Y+Width), right (X+Height, Y+Height) and bottom (X−Width+Height, Y+Width+Height). For
        /// example, X=100, Y=10, Width=30, Height=50 gives left x 70, right x 150 and bottom y 90,
        /// each tested against the image size. A source image must be loaded.
        /// </summary>
        public bool CheckCroppedArea(Rectangle _rect)
        {
            if (_TrimDirection == AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES)
            {
                if (_rect.X + _rect.Width > OriginalImage.Width)
                {
                    return false;
                }
                if (_rect.Y + _rect.Height > OriginalImage.Height)
                {
                    return false;
                }
            }
            else
            {
                if (_rect.Y < 0)
                {
                    return false;
                }
                if (_rect.X - _rect.Width < 0)
                {
                    return false;
                }
                if (_rect.X + _rect.Height > OriginalImage.Width)
                {
                    return false;
                }
                if (_rect.Y + _rect.Width + _rect.Height > OriginalImage.Height)
                {
                    return false;
                }

            }

            return true;
        }


        /// <summary>
        /// Builds _CroppedImage from the mouse points, or from _CroppedArea when is_batch is true.
        /// It returns false when there is no source image or, outside batch, an empty selection;
        /// otherwise it returns true. Batch runs skip the display clone, so CroppedImage still
        /// shows the earlier crop.
        /// </summary>
        public bool CropImage(bool is_batch = false)
        {
            if (_OriginalImage == null)
            {
                return false;
            }

            if (!is_batch)
            {
                if (TrimAreaWidth == 0 || TrimAreaHeight == 0)
                {
                    return false;
                }
            }

            if (_TrimDirection == AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES)
            {
                if(is_batch)
                {
                    TrimHorVrt(_CroppedArea);
                }
                else
                {
                    int startX, startY, width, height;
                    // Normalises the drag to a top-left origin: start (40,50) and stop (10,20)
                    // become the rectangle (10,20,30,30).
                    startX = (_ActualMouseStartPoint.X < _ActualMouseStopPoint.X) ? _ActualMouseStartPoint.X : _ActualMouseStopPoint.X;
                    startY = (_ActualMouseStartPoint.Y < _ActualMouseStopPoint.Y) ? _ActualMouseStartPoint.Y : _ActualMouseStopPoint.Y;
                    width = Math.Abs(_ActualMouseStopPoint.X - _ActualMouseStartPoint.X);
                    height = Math.Abs(_ActualMouseStopPoint.Y - _ActualMouseStartPoint.Y);
                    TrimHorVrt(new Rectangle(startX, startY, width, height));
                }
            }
            else
            {
                if (is_batch)
                {
                    // Turns the top-corner form of _CroppedArea into the left and right corners
                    // that Trim45deg reads from the mouse fields, overwriting any mouse selection.
                    // Example: X=100, Y=10, Width=30, Height=50 gives start (70,40) and stop
                    // (150,60).
                    _ActualMouseStartPoint     = new Point(_CroppedArea.X - _CroppedArea.Width, _CroppedArea.Y + _CroppedArea.Width);
                    _ActualMouseStopPoint = new Point(_CroppedArea.X + _CroppedArea.Height,  _CroppedArea.Y + _CroppedArea.Height);
                }

                Trim45deg();
            }
          
            // Batch mode leaves _CroppedImageForDisplay untouched, and MeasureResolution with
            // batch=true never draws on it.
            if (is_batch) return true;

            GenerateDisplayCroppedImage();

            return true;
        }

        /// <summary>
        /// Loads a ready-made crop from disk instead of cutting one. It uses the same
        /// dispose-after-success order as UpdateImage, then rebuilds the display clone;
        /// ActualDirection is not updated.
        /// </summary>
        public bool UpdateCroppedImage(string imagePath)
        {
            if (!File.Exists(imagePath))
            {
                return false;
            }
            Bitmap previousImage = _CroppedImage;
            try
            {
                _CroppedImage = (Bitmap)Bitmap.FromFile(imagePath);
            }
            catch (Exception)
            {
                return false;
            }
            if (previousImage != null)
            {
                previousImage.Dispose();
            }
            if (_CroppedImage == null)
            {
                return false;
            }

            GenerateDisplayCroppedImage();

            return true;
        }


        /// <summary>
        /// Runs the native measurement on _CroppedImage with the given parameters and stores
        /// positions, contrast range and chart series. Outside batch mode it also draws result
        /// lines on the display clone. WedgeEndPosition is not reset at the start, so after the
        /// early -99 return it keeps its previous value.
        /// </summary>
        public void MeasureResolution(double[] param, bool batch = false)
        {
            _WedgeStartPosition = -1;
            _LimitingResolutionPosition = -1;
            _LimitingResolution = -1;

            if (_CroppedImage == null)
            {
                _MeasureResult = -99;
                return;
            }


            int width = _CroppedImage.Width;
            int height = _CroppedImage.Height;
            int wedgeType = (int)_WedgeType;

            // Locking with Format24bppRgb gives 3 bytes per pixel in blue, green, red order, with
            // each row padded to Stride bytes.
            BitmapData convertData = _CroppedImage.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            int matStride = convertData.Stride;
            byte[] bitmapBytes = new byte[matStride * height];
            Marshal.Copy(convertData.Scan0, bitmapBytes, 0, bitmapBytes.Length);
            _CroppedImage.UnlockBits(convertData);
            convertData = null;

            // Planar buffers have no row padding, one byte per pixel in row-major order, matching
            // the croppedWidth × croppedHeight sizes given to the library.
            byte[] trimRBytes = new byte[width * height];
            byte[] trimGBytes = new byte[width * height];
            byte[] trimBBytes = new byte[width * height];

            int byteCnt = 0;
            for(int row = 0; row < height; row++)
            {
                int rowIndex = row * matStride;
                for(int column = 0; column < width; column++)
                {
                    // Example: width 5 gives stride 16; row 1, column 2 starts at 16 + 6 = 22, so
                    // blue is byte 22, green 23 and red 24.
                    int colIndex = rowIndex + column * 3;
                    trimRBytes[byteCnt] = bitmapBytes[colIndex+2];
                    trimGBytes[byteCnt] = bitmapBytes[colIndex+1];
                    trimBBytes[byteCnt] = bitmapBytes[colIndex];
                    byteCnt++;
                }
            }


            // Starting at -1 means a value the library does not write stays marked as missing.
            int wedgeStartPosition = -1;
            int wedgeEndPosition = -1;
            int limitingResolutionPosition = -1;
            int limitingResolution = -1;


            // Each buffer is copied to CoTaskMem and freed right after the call, so the library
            // must not keep these pointers.
            IntPtr trimRBytesPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * trimRBytes.Length);
            Marshal.Copy(trimRBytes, 0, trimRBytesPtr, trimRBytes.Length);

            IntPtr trimGBytesPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * trimGBytes.Length);
            Marshal.Copy(trimGBytes, 0, trimGBytesPtr, trimGBytes.Length);

            IntPtr trimBBytesPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * trimBBytes.Length);
            Marshal.Copy(trimBBytes, 0, trimBBytesPtr, trimBBytes.Length);

            IntPtr paramPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(double)) * param.Length);
            Marshal.Copy(param, 0, paramPtr, param.Length);

            _MeasureResult = MeasureResolution(trimRBytesPtr, trimGBytesPtr, trimBBytesPtr, paramPtr, (int)_MeasureMode,(int)_AnalyzeDirection,wedgeType, _OriginalImageHeight,width, height, ref wedgeStartPosition, ref wedgeEndPosition, ref limitingResolutionPosition, ref limitingResolution);			//解析情報を取得する	// ここで渡した画像情報を使って解析を行ってくれる

            Marshal.FreeCoTaskMem(trimRBytesPtr);
            Marshal.FreeCoTaskMem(trimGBytesPtr);
            Marshal.FreeCoTaskMem(trimBBytesPtr);
            Marshal.FreeCoTaskMem(paramPtr);

            trimRBytes = null;
            trimGBytes = null;
            trimBBytes = null;


            // GetContrast returns one entry per crop row, so all three arrays are sized by height.
            double[] AbsoluteContrast = new double[height];
            IntPtr absoluteContrastPtr = Marshal.AllocCoTaskMem(height * sizeof(double));
            double[] RelativeContrast = new double[height];
            IntPtr relativeContrastPtr = Marshal.AllocCoTaskMem(height * sizeof(double));
            int[] SpatialFrequency = new int[height];
            IntPtr spatialFrequencyPtr = Marshal.AllocCoTaskMem(height * sizeof(int));
            GetContrast(absoluteContrastPtr, relativeContrastPtr,spatialFrequencyPtr, height);
            Marshal.Copy(absoluteContrastPtr, AbsoluteContrast, 0, height);
            Marshal.Copy(relativeContrastPtr, RelativeContrast, 0, height);
            Marshal.Copy(spatialFrequencyPtr, SpatialFrequency, 0, height);

            // Example: an absolute maximum of 0.7 and a relative maximum of 0.9 give ContrastMax
            // 0.9.
            _ContrastMax =  AbsoluteContrast.Max();
            if( AbsoluteContrast.Max() < RelativeContrast.Max())
            {
                _ContrastMax = RelativeContrast.Max();
            }
            int min = int.MaxValue;
            int max = int.MinValue;
            // A contrast of -1 or below marks a row to skip when finding the spatial frequency
            // range. The chart keeps only values above 0, so a row with contrast 0 widens this
            // range but adds no chart point. Each sample is also written to the console.
            for(int idx=0; idx<AbsoluteContrast.Length; idx++)
            {
                System.Console.WriteLine("{0} {1}",idx,AbsoluteContrast[idx]);
                    if(AbsoluteContrast[idx]<=-1)
                { 
                    continue; 
                }
                if (min > SpatialFrequency[idx])
                {
                    min = SpatialFrequency[idx];
                }
                if (max < SpatialFrequency[idx])
                {
                    max = SpatialFrequency[idx];
                }
            }
            
            _SpatialFrequencyMin = min;
            _SpatialFrequencyMax = max;

            CreateSeriesForContrastChart(AbsoluteContrast, RelativeContrast, SpatialFrequency);

            Marshal.FreeCoTaskMem(absoluteContrastPtr);
            Marshal.FreeCoTaskMem(relativeContrastPtr);
            Marshal.FreeCoTaskMem(spatialFrequencyPtr);

            _WedgeStartPosition = wedgeStartPosition;
            _WedgeEndPosition = wedgeEndPosition;
            _LimitingResolutionPosition = limitingResolutionPosition;
            _LimitingResolution = limitingResolution; 





            
            // Batch callers stop here: no detection records are read and nothing is drawn, so
            // Histry keeps its previous contents.
            if (batch) return;             //バッチ実行モード
            


            //　D検出状況のグラフ作成処理

            int RCRD_SIZE = 11;
            // Record buffer sizing is 11 ints per row for WedgeEndPosition rows. Example:
            // WedgeEndPosition 200 gives 8800 bytes, read back as 2200 ints. This assumes the
            // native call set WedgeEndPosition to 0 or more.
            int MemSize = Marshal.SizeOf(typeof(int)) * RCRD_SIZE * WedgeEndPosition;
            int ReadSize = MemSize/4;

            Histry = new int[ReadSize];
            IntPtr hstPtr = Marshal.AllocCoTaskMem(MemSize);
            
            GetDetRcrd(hstPtr, RCRD_SIZE, WedgeEndPosition);
            Marshal.Copy(hstPtr, Histry, 0, ReadSize);
            Marshal.FreeCoTaskMem(hstPtr);
            
            // Draws on the display clone, which must exist from a non-batch CropImage or
            // UpdateCroppedImage; Clone made it 24-bit, which Graphics.FromImage accepts.
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(_CroppedImageForDisplay);
            Pen pen = new Pen(Brushes.White, 2);

            // White lines mark the wedge. The start line sits one row above WedgeStartPosition and
            // is skipped for codes -1 and -6. The end line is drawn at WedgeEndPosition itself for
            // -3, one row above it otherwise, and is skipped for -5, -1 and -6.
            if( _MeasureResult != -1&& _MeasureResult != -6 )
            {         
                g.DrawLine(pen, 0, _WedgeStartPosition - 1, _CroppedImageForDisplay.Width, _WedgeStartPosition - 1);
    
             }
            if( _MeasureResult == -3)
            { 
                g.DrawLine(pen, 0, _WedgeEndPosition, _CroppedImageForDisplay.Width, _WedgeEndPosition);
            }
            else if(_MeasureResult != -5 && _MeasureResult != -1&& _MeasureResult != -6 )
            {     
                g.DrawLine(pen, 0, _WedgeEndPosition - 1, _CroppedImageForDisplay.Width, _WedgeEndPosition-1);
            }
            pen.Dispose();

            // Red line at the limiting resolution row, skipped for codes -6 and -1.
            pen = new Pen(Brushes.Red, 2);
            if(_MeasureResult != -6&&_MeasureResult != -1)
                 g.DrawLine(pen, 0, _LimitingResolutionPosition, _CroppedImageForDisplay.Width, _LimitingResolutionPosition);
            pen.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Replaces both series with new spline series, absolute in blue and relative in orange,
        /// each point at x = spatial frequency and y = contrast. Only values above 0 are added.
        /// Example: absolute {0.8, 0, -1}, relative {0.5, 0.2, -1} and frequency {10, 20, 30} give
        /// the absolute point (10,0.8) and the relative points (10,0.5) and (20,0.2).
        /// </summary>
        public void CreateSeriesForContrastChart(double[] AbsoluteContrast, double[] RelativeContrast, int[] SpatialFrequency)
        {
            _AbsoluteContrastSeries = new Series();
            _RelativeContrastSeries = new Series();
            _AbsoluteContrastSeries.Name = "absolute";
            _RelativeContrastSeries.Name = "relative";
            _AbsoluteContrastSeries.ChartType = SeriesChartType.Spline;
            _RelativeContrastSeries.ChartType = SeriesChartType.Spline;
            _AbsoluteContrastSeries.Color = System.Drawing.Color.Blue;
            _RelativeContrastSeries.Color = System.Drawing.Color.Orange;

            for(int idx =0; idx < AbsoluteContrast.Length; idx++)
            {
                if (AbsoluteContrast[idx] > 0)
                {
                    _AbsoluteContrastSeries.Points.Add(new DataPoint(SpatialFrequency[idx], AbsoluteContrast[idx]));
                }
                if (RelativeContrast[idx] > 0)
                {
                    _RelativeContrastSeries.Points.Add(new DataPoint(SpatialFrequency[idx], RelativeContrast[idx]));
                }
            }
        }

        /// <summary>
        /// Plots the detection records on the display clone as single orange pixels. It needs
        /// Histry from a non-batch MeasureResolution with the same WedgeEndPosition; a negative
        /// WedgeStartPosition is treated as 0.
        /// </summary>
        public void DrawDetRcrd()
        {
            int RCRD_SIZE = 11;
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(_CroppedImageForDisplay))
            {
                System.Drawing.SolidBrush DetBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, 128, 0)); // Orange
                int wClr = 0;
                for (int i = Math.Max(_WedgeStartPosition, 0); i < WedgeEndPosition; i++)
                    {
                        // Each row owns 11 ints: slot 0 is skipped, and slots 1 to 10 hold x
                        // positions, with 0 or less meaning empty. Example: row 50 reads indices
                        // 551 to 560.
                        wClr = i * RCRD_SIZE;
                        for (int j = 1; j < RCRD_SIZE; j++)
                        {
                            if (Histry[wClr + j] > 0)
                            {
                                // Dots land two rows above the record's row; GDI+ clips any that
                                // fall outside the bitmap.
                                g.FillRectangle(DetBrush, new Rectangle(Histry[wClr + j], i - 2, 1, 1));		//イメージを生成する
                            }
                        }
                    }
                DetBrush.Dispose();
            }
        }

        /// <summary>
        /// Display画像座標をImage画像座標に変換する
        /// </summary>
        /// <param name="displayPoint"></param>
        /// <returns></returns>
        public System.Drawing.Point ConvertDisplayPointToImagePoint(System.Drawing.Point displayPoint)
        {
            // Inverse of ConvertImagePointToDisplayPoint: subtract the zoom offset, then divide by
            // the ratio. Example: offset (20,10), ratio 2 and display point (120,50) give image
            // point (50,20). The int cast truncates toward zero, so the round trip is exact only
            // when the division leaves no remainder.
            int imgX = (int)((-_ZoomRectangle.X + displayPoint.X) / _ZoomRatio);
            int imgY = (int)((-_ZoomRectangle.Y + displayPoint.Y) / _ZoomRatio);
            // Traces the zoom offset and display point to the console.
            Console.WriteLine(string.Format("rectX = {0} , rectY = {1} , dispX = {2} , dispY = {3}",
                _ZoomRectangle.X, _ZoomRectangle.Y, displayPoint.X, displayPoint.Y));
            return new System.Drawing.Point(imgX, imgY);
        }

        /// <summary>
        /// Image画像座標をDisplay画像座標に変換する
        /// </summary>
        /// <param name="imgPoint"></param>
        /// <returns></returns>
        public System.Drawing.Point ConvertImagePointToDisplayPoint(System.Drawing.Point imgPoint)
        {
            // Scales, then adds the zoom offset: image point (50,20) with ratio 2 and offset
            // (20,10) gives display point (120,50).
            int displayX = (int)(_ZoomRectangle.X + imgPoint.X * _ZoomRatio);
            int displayY = (int)(_ZoomRectangle.Y + imgPoint.Y * _ZoomRatio);
            return new System.Drawing.Point(displayX, displayY);
        }

        /// <summary>
        /// 画像の複製
        /// 反転、回転などを行うため
        /// </summary>
        public void GenerateDisplayCroppedImage()
        {
            // Any old clone is disposed first, so marks drawn by MeasureResolution or DrawDetRcrd
            // are lost. The result is null when there is no crop.
            if (_CroppedImageForDisplay != null)
            {
                _CroppedImageForDisplay.Dispose();
            }
            _CroppedImageForDisplay = null;
            if (_CroppedImage != null)
            {
                _CroppedImageForDisplay = _CroppedImage.Clone(new System.Drawing.Rectangle(0, 0, _CroppedImage.Width, _CroppedImage.Height), PixelFormat.Format24bppRgb);
            }
        }

        /// <summary>
        /// Mirrors _CroppedImage top to bottom in place by copying whole stride rows in reverse
        /// order, so row padding moves with its row, then rebuilds the display clone. Example: rows
        /// 0, 1, 2 end up as 2, 1, 0. A crop must exist.
        /// </summary>
        public void InvertCroppedImage()
        {
            System.Drawing.Imaging.BitmapData bmpData = _CroppedImage.LockBits(new Rectangle(0, 0, _CroppedImage.Width, _CroppedImage.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            int stride = bmpData.Stride;
            byte[] bitmapBytes = new byte[bmpData.Stride * _CroppedImage.Height];
            Marshal.Copy(bmpData.Scan0, bitmapBytes, 0, bitmapBytes.Length);
            
            byte[] InvertedBytes = new byte[bitmapBytes.Length];
            int idxImagePos = 0;
            for (int i = _CroppedImage.Height - 1; i >= 0; i--)
            {
                int pos = i * stride;
                Array.Copy(bitmapBytes, pos, InvertedBytes, idxImagePos, stride);
                idxImagePos += stride;
            }
            Marshal.Copy(InvertedBytes, 0, bmpData.Scan0, InvertedBytes.Length);
            _CroppedImage.UnlockBits(bmpData);
            bmpData = null;    
            bitmapBytes = null;
            InvertedBytes = null;

            GenerateDisplayCroppedImage();
        }

        /// <summary>
        /// Moves or resizes the selection in image coordinates. For 0 degrees both points shift by
        /// _location, and _size is added to whichever point lies further right and further down.
        /// Example: start (10,20), stop (40,60), location (5,0) and size (3,4) give start (15,20)
        /// and stop (48,64).
        /// </summary>
        public void updateCroppedRect(AnalyzeDirection direction , Point _location, Size _size)
        {

            if (direction == AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES)
            {
                _ActualMouseStartPoint.X    = _ActualMouseStartPoint.X +_location.X;
                _ActualMouseStartPoint.Y    = _ActualMouseStartPoint.Y +_location.Y;
                _ActualMouseStopPoint.X     = _ActualMouseStopPoint.X + _location.X;
                _ActualMouseStopPoint.Y     = _ActualMouseStopPoint.Y + _location.Y;
                if (_ActualMouseStartPoint.X < _ActualMouseStopPoint.X)
                {
                    _ActualMouseStopPoint.X += _size.Width;
                }
                else
                {
                    // When the X values are equal, the start point is the one that grows.
                    _ActualMouseStartPoint.X += _size.Width;
                }
                if (_ActualMouseStartPoint.Y < _ActualMouseStopPoint.Y)
                {
                    _ActualMouseStopPoint.Y += _size.Height;
                }
                else
                {
                    _ActualMouseStartPoint.Y += _size.Height;
                }
            }
            else
            {
 
                // For 45 degrees a zero size means a pure move. Otherwise _size is taken as the
                // new Width and Height of the top-corner form, not as an increment.
                if( (_size.Width == 0) && (_size.Height == 0) )
                {
                    _ActualMouseStartPoint.X = _ActualMouseStartPoint.X + _location.X;
                    _ActualMouseStartPoint.Y = _ActualMouseStartPoint.Y + _location.Y;
                    _ActualMouseStopPoint.X  = _ActualMouseStopPoint.X + _location.X;
                    _ActualMouseStopPoint.Y  = _ActualMouseStopPoint.Y + _location.Y;
                }
                else
                {
                    // Finds the top corner as the higher of the two computed corners. If that
                    // corner is not strictly above both mouse points, the higher mouse point is
                    // used instead.
                    PointF[] refPoints = GetOtherDiagonalPoints(_ActualMouseStartPoint, _ActualMouseStopPoint);
                    Point refPt = new Point((int)(refPoints[0].X), (int)(refPoints[0].Y));
                    if ((int)refPoints[1].Y < refPt.Y)
                    {
                        refPt = new Point((int)refPoints[1].X, (int)refPoints[1].Y);
                    }
                    if ((refPt.Y >= _ActualMouseStartPoint.Y) || (refPt.Y >= _ActualMouseStopPoint.Y))
                    {
                        if (_ActualMouseStartPoint.Y < _ActualMouseStopPoint.Y)
                        {
                            refPt = _ActualMouseStartPoint;
                        }
                        else
                        {
                            refPt = _ActualMouseStopPoint;
                        }
                    }
                    // Rebuilds the left and right corners from the top corner, as CropImage does
                    // for batch input, then applies the move. Example: top corner (100,10), size
                    // (30,50) and location (0,0) give start (70,40) and stop (150,60).
                    _ActualMouseStartPoint = new Point(refPt.X - _size.Width, refPt.Y + _size.Width);
                    _ActualMouseStopPoint  = new Point(refPt.X + _size.Height, refPt.Y + _size.Height);
                    _ActualMouseStartPoint.X = _ActualMouseStartPoint.X + _location.X;
                    _ActualMouseStartPoint.Y = _ActualMouseStartPoint.Y + _location.Y;
                    _ActualMouseStopPoint.X = _ActualMouseStopPoint.X + _location.X;
                    _ActualMouseStopPoint.Y = _ActualMouseStopPoint.Y + _location.Y;
                }
            }
        }

        /// <summary>
        /// Returns the other two corners of a rectangle whose sides run at ±45 degrees and whose
        /// opposite corners are the two inputs. Each point is where the x+y line through one input
        /// meets the x−y line through the other. Example: start (70,40) and stop (150,60) give
        /// (100,10) and (120,90).
        /// </summary>
        public PointF[] GetOtherDiagonalPoints(Point startPoint, Point stopPoint)
        {
            return new PointF[] {
                new PointF((startPoint.X + startPoint.Y + stopPoint.X - stopPoint.Y) / 2.0f,
                           (startPoint.X + startPoint.Y - stopPoint.X + stopPoint.Y) / 2.0f),
                new PointF((startPoint.X - startPoint.Y + stopPoint.X + stopPoint.Y) / 2.0f,
                           (-startPoint.X + startPoint.Y + stopPoint.X + stopPoint.Y) / 2.0f)};
        }

        /// <summary>
        /// Resets every result position to -1 and the code to 0; chart series, contrast range and
        /// Histry are left as they are.
        /// </summary>
        public void ClearMeasureResult()
        {
            _WedgeStartPosition = -1;
            _WedgeEndPosition = -1;
            _LimitingResolutionPosition = -1;
            _LimitingResolution = -1;

            _MeasureResult = 0;
        }

        #region 解析処理用
        /// <summary>
        /// Cuts an axis-aligned selection into a new _CroppedImage whose width is the shorter side
        /// and whose height is the longer, so the longer side runs down the rows. Tall selections
        /// are copied as they are; wide ones, and squares, are rotated 90 degrees. Example: a
        /// 30×200 selection gives a 30×200 crop, and a 200×30 selection also gives a rotated 30×200
        /// crop.
        /// </summary>
        void TrimHorVrt(Rectangle trimAreaRect)
        {
            BitmapData originalData = _OriginalImage.LockBits(new Rectangle(0, 0, _OriginalImage.Width, _OriginalImage.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            int originalStrides = originalData.Stride;
            byte[] originalImageBytes = new byte[originalData.Stride * _OriginalImage.Height];           //画像バイト数(横幅*色情報<RGB>*縦)
            Marshal.Copy(originalData.Scan0, originalImageBytes, 0, originalImageBytes.Length);			//画像データを配列にコピーする
            _OriginalImage.UnlockBits(originalData);
            originalData = null;

            int croppedWidth = ((trimAreaRect.Width <= trimAreaRect.Height) ? trimAreaRect.Width : trimAreaRect.Height);
            int croppedHeight = ((trimAreaRect.Width > trimAreaRect.Height)  ? trimAreaRect.Width : trimAreaRect.Height);

            if (_CroppedImage != null)
            {
                _CroppedImage.Dispose();
            }
            _CroppedImage = null;
            _CroppedImage = new System.Drawing.Bitmap(croppedWidth, croppedHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            BitmapData data = _CroppedImage.LockBits(new Rectangle(0, 0, croppedWidth, croppedHeight), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);


            byte[] bitmapBytes = null;
            // In APP_ACE_MODE, wide selections use the counter-clockwise TrimVertical. In other
            // modes a nine-line wedge uses the clockwise TrimVertical31VR instead.
            if (_TrimMode == AppMode.APP_ACE_MODE)
            {
                if (trimAreaRect.Width < trimAreaRect.Height)
                {
                    bitmapBytes = TrimHorizontal(originalImageBytes, originalStrides, data.Stride, trimAreaRect.X, trimAreaRect.Y, trimAreaRect.Width, trimAreaRect.Height);
                    _actualDirection = AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES;
                }
                else
                {
                    bitmapBytes = TrimVertical(originalImageBytes, originalStrides, data.Stride, trimAreaRect.X, trimAreaRect.Y, trimAreaRect.Width, trimAreaRect.Height);
                    _actualDirection = AnalyzeDirection.ANALYZE_DIRECTION_90_DEGREES;
                }
            }
            else
            {
                if (trimAreaRect.Width < trimAreaRect.Height)
                {
                    bitmapBytes = TrimHorizontal(originalImageBytes, originalStrides, data.Stride, trimAreaRect.X, trimAreaRect.Y, trimAreaRect.Width, trimAreaRect.Height);
                    _actualDirection = AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES;
                }
                else
                {
                    if (_WedgeType == WedgeType.WEDGE_TYPE_9_LINES)
                    {
                        bitmapBytes = TrimVertical31VR(originalImageBytes, originalStrides, data.Stride, trimAreaRect.X, trimAreaRect.Y, trimAreaRect.Width, trimAreaRect.Height);
                        _actualDirection = AnalyzeDirection.ANALYZE_DIRECTION_90_DEGREES;
                    }
                    else
                    {
                        _actualDirection = AnalyzeDirection.ANALYZE_DIRECTION_90_DEGREES;
                        bitmapBytes = TrimVertical(originalImageBytes, originalStrides, data.Stride, trimAreaRect.X, trimAreaRect.Y, trimAreaRect.Width, trimAreaRect.Height);
                        _actualDirection = AnalyzeDirection.ANALYZE_DIRECTION_90_DEGREES;

                    }
                }
            }

            // The returned buffer is sized stride × crop height, matching the locked bitmap.
            Marshal.Copy(bitmapBytes, 0, data.Scan0, bitmapBytes.Length);
            _CroppedImage.UnlockBits(data);
            data = null;
            originalImageBytes = null;
            bitmapBytes = null;
        }

        /// <summary>
        /// Copies trimAreaH source rows starting at (trimAreaLtX, trimAreaLtY), taking trimAreaW ×
        /// 3 bytes per row and padding with zeros to the crop stride. Example: width 30 gives 90
        /// pixel bytes and a stride of 92, so 2 zero bytes end each row.
        /// </summary>
        byte[] TrimHorizontal(byte[] imageBytes, int originalImageStride, int croppedimageStride, int trimAreaLtX, int trimAreaLtY, int trimAreaW, int trimAreaH)
        {

            byte[] part_buf = new byte[croppedimageStride * trimAreaH];
            int TrimImagePos = 0;
            for (int h = trimAreaLtY; h < trimAreaLtY + trimAreaH; h++)
            {
                int addH = (h * originalImageStride) + (trimAreaLtX * 3);
                for (int w = 0; w < croppedimageStride; w++)
                {
                    if (w >= (trimAreaW * 3))
                    {
                        part_buf[TrimImagePos++] = 0;
                    }
                    else
                    {
                        part_buf[TrimImagePos++] = imageBytes[addH++];
                    }
                }
            }

            return part_buf;
        }


        /// <summary>
        /// Rotates a wide selection 90 degrees counter-clockwise. Output row w is source column
        /// trimAreaLtX + trimAreaW − 1 − w, rightmost first, and along that row the source rows run
        /// top to bottom. The output has trimAreaW rows and trimAreaH pixels per row.
        /// </summary>
        byte[] TrimVertical(byte[] imageBytes, int originalImageStride, int croppedimageStride, int trimAreaLtX, int trimAreaLtY, int trimAreaW, int trimAreaH)
        {
            int lX = trimAreaW;
            int lY = trimAreaH;

            byte[] local_part_buf = new byte[croppedimageStride * lX];

            int idxImagePos = 0;
            int HArea = 0;
            for (int w = 0; w < lX; w++)
            {

                int addW = ((trimAreaLtX + trimAreaW - w - 1) * 3);

                HArea = 0;
                // Steps one pixel (3 bytes) at a time across the output stride; positions past
                // trimAreaH pixels are row padding. Example: trimAreaH 30 gives stride 92, and at
                // h = 90 only bytes 90 and 91 are zeroed because 92 lies outside the row.
                for (int h = 0; h < croppedimageStride; h += 3)
                {
                    if (h >= (lY * 3))
                    {
                        if (h < croppedimageStride)
                        {
                            local_part_buf[idxImagePos++] = 0;
                        }
                        if (h + 1 < croppedimageStride)
                        {
                            local_part_buf[idxImagePos++] = 0;
                        }
                        if (h + 2 < croppedimageStride)
                        {
                            local_part_buf[idxImagePos++] = 0;
                        }
                    }
                    else
                    {
                        // HArea counts output pixels and selects the source row.
                        int loc_Idx = (((trimAreaLtY + HArea) * originalImageStride) + addW);
                        local_part_buf[idxImagePos++] = imageBytes[loc_Idx++];
                        local_part_buf[idxImagePos++] = imageBytes[loc_Idx++];
                        local_part_buf[idxImagePos++] = imageBytes[loc_Idx++];
                    }
                    HArea++;
                }
            }
            return local_part_buf;
        }


        /// <summary>
        /// Like TrimVertical but rotates clockwise. Output row w is source column trimAreaLtX + w,
        /// leftmost first, and along that row the source rows run upward from the bottom of the
        /// selection.
        /// </summary>
        byte[] TrimVertical31VR(byte[] imageBytes, int originalImageStride, int croppedimageStride, int trimAreaLtX, int trimAreaLtY, int trimAreaW, int trimAreaH)
        {

            int lX = trimAreaW;
            int lY = trimAreaH;

            byte[] local_part_buf = new byte[croppedimageStride * lX];

            int idxImagePos = 0;
            int HArea = 0;
            for (int w = 0; w < lX; w++)
            {
                int addW = ((trimAreaLtX + w) * 3);

                // HArea counts down from trimAreaH − 1, so the first output pixel of each row
                // comes from the bottom source row.
                HArea = trimAreaH - 1;
                for (int h = 0; h < croppedimageStride; h += 3)
                {
                    if (h >= (lY * 3))
                    {
                        if (h < croppedimageStride)
                        {
                            local_part_buf[idxImagePos++] = 0;
                        }
                        if (h + 1 < croppedimageStride)
                        {
                            local_part_buf[idxImagePos++] = 0;
                        }
                        if (h + 2 < croppedimageStride)
                        {
                            local_part_buf[idxImagePos++] = 0;
                        }
                    }
                    else
                    {
                        int loc_Idx = (((trimAreaLtY + HArea) * originalImageStride) + addW);
                        local_part_buf[idxImagePos++] = imageBytes[loc_Idx++];
                        local_part_buf[idxImagePos++] = imageBytes[loc_Idx++];
                        local_part_buf[idxImagePos++] = imageBytes[loc_Idx++];
                    }
                    HArea--;
                }
            }

            return local_part_buf;
        }

        /// <summary>
        /// Cuts a 45-degree selection given by the two side corners in the mouse fields. It derives
        /// the other two corners, a bounding origin (refX, refY), extents lX and lY, and zure1,
        /// with zure2 = lX − zure1. Example: start (70,40) and stop (150,60) is wider than tall,
        /// giving refX 70 and lX 80. Corner y values 10 and 90 give refY 10 and lY 80, and the
        /// leftmost point's y gives zure1 30, so zure2 is 50. Because 2 × 30 is not above 80,
        /// Trim45degR runs.
        /// </summary>
        void Trim45deg()
        {
            int lX, lY, refX, refY, zure1, zure2;

            // Uses the same corner formulas as GetOtherDiagonalPoints, in integer arithmetic, so
            // odd sums are truncated.
            int ref1X1 = (_ActualMouseStartPoint.X + _ActualMouseStartPoint.Y + _ActualMouseStopPoint.X - _ActualMouseStopPoint.Y) / 2;
            int ref1Y1 = (_ActualMouseStartPoint.X + _ActualMouseStartPoint.Y - _ActualMouseStopPoint.X + _ActualMouseStopPoint.Y) / 2;
            int ref1X2 = (_ActualMouseStartPoint.X - _ActualMouseStartPoint.Y + _ActualMouseStopPoint.X + _ActualMouseStopPoint.Y) / 2;
            int ref1Y2 = (-_ActualMouseStartPoint.X + _ActualMouseStartPoint.Y + _ActualMouseStopPoint.X + _ActualMouseStopPoint.Y) / 2;
            // A wider-than-tall selection takes x from the mouse points and y from the computed
            // corners, and zure1 is the y of the leftmost mouse point minus refY. A taller one
            // swaps these roles.
            if (TrimAreaWidth > TrimAreaHeight)
            {
                if (_ActualMouseStartPoint.X > _ActualMouseStopPoint.X)
                {
                    refX = _ActualMouseStopPoint.X;
                }
                else
                {
                    refX = _ActualMouseStartPoint.X;
                }
                lX = TrimAreaWidth;
                if (ref1Y1 > ref1Y2)
                {
                    refY = ref1Y2;
                }
                else
                {
                    refY = ref1Y1;
                }
                lY = Math.Abs(ref1Y1 - ref1Y2);
                if (_ActualMouseStartPoint.X > _ActualMouseStopPoint.X)
                {
                    zure1 = _ActualMouseStopPoint.Y - refY;
                }
                else
                {
                    zure1 = _ActualMouseStartPoint.Y - refY;
                }
            }
            else
            {
                if (ref1X1 > ref1X2)
                {
                    refX = ref1X2;
                }
                else
                {
                    refX = ref1X1;
                }
                lX = Math.Abs(ref1X1 - ref1X2);
                if (_ActualMouseStartPoint.Y > _ActualMouseStopPoint.Y)
                {
                    refY = _ActualMouseStopPoint.Y;
                }
                else
                {
                    refY = _ActualMouseStartPoint.Y;
                }
                lY = TrimAreaHeight;
                if (_ActualMouseStartPoint.Y > _ActualMouseStopPoint.Y)
                {
                    zure1 = _ActualMouseStopPoint.X - refX;
                }
                else
                {
                    zure1 = _ActualMouseStartPoint.X - refX;
                }
            }
            zure2 = lX - zure1;
  

            BitmapData originalData = _OriginalImage.LockBits(new Rectangle(0, 0, _OriginalImage.Width, _OriginalImage.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            int originalStrides = originalData.Stride;
            byte[] originalImageBytes = new byte[originalData.Stride * _OriginalImage.Height];           //画像バイト数(横幅*色情報<RGB>*縦)
            Marshal.Copy(originalData.Scan0, originalImageBytes, 0, originalImageBytes.Length);			//画像データを配列にコピーする
            _OriginalImage.UnlockBits(originalData);
            originalData = null;

            // Flips the first _TrimImageHeight rows top to bottom into a new buffer. The 45-degree
            // routines then address source row r at buffer row Height − 1 − r, which only lines up
            // when _TrimImageHeight equals the image height.
            byte[] turnedBytes = new byte[originalImageBytes.Length];
            int idxImagePos = 0;
            for (int i = _TrimImageHeight - 1; i >= 0; i--)
            {
                int pos = i * originalStrides;
                System.Array.Copy(originalImageBytes, pos, turnedBytes, idxImagePos, originalStrides);
                idxImagePos += originalStrides;
            }

            // An offset past the middle of lX selects the -45-degree cut; otherwise the +45-degree
            // cut runs.
            if (2 * zure1 > lX)
            {
                Trim45degL(turnedBytes, originalStrides, lX, lY, refX, refY, zure1, zure2);
                _actualDirection = AnalyzeDirection.ANALYZE_DIRECTION_m45_DEGREES;
            }
            else
            {
                Trim45degR(turnedBytes, originalStrides, lX, lY, refX, refY, zure1, zure2);
                _actualDirection = AnalyzeDirection.ANALYZE_DIRECTION_45_DEGREES;
            }
        }

        /// <summary>
        /// Rotates the diagonal strip into axis-aligned arrays. Each source row is read left to
        /// right: the next pixel moves one cell forward along the first index and back along the
        /// second, and the next row moves forward along both. Each source pixel therefore fills
        /// every other cell, and copying each sample into the cell before it along the second index
        /// fills the gaps.
        /// </summary>
        void Trim45degL(byte[] imageBytes, int originalImageStride, int lX, int lY, int refX, int refY, int zure1, int zure2)
        {
            // Each axis is sized 2 × (offset + 1) + 3, leaving a margin beyond the lholdX and
            // lholdY extents read back later.
            byte[,] trimRBytes = new byte[(((zure2 + 1) * 2) + 3), (((zure1 + 1) * 2) + 3)];
            byte[,] trimGBytes = new byte[(((zure2 + 1) * 2) + 3), (((zure1 + 1) * 2) + 3)];
            byte[,] trimBBytes = new byte[(((zure2 + 1) * 2) + 3), (((zure1 + 1) * 2) + 3)];

            // Three row bands, split at rows zure1 and zure2 counted from refY, each with its own
            // starting column (add2) and pixel span.
            for (int i = lY; i >= zure1; i--)
            {
                // add1 points at source row refY + i in the flipped buffer.
                int add1 = (originalImageStride * (_OriginalImage.Height - (refY + i + 1)));
                int add2 = (add1 + (3 * (refX + zure2 + i - lY)));
                for (int j = i - zure1; j <= zure2 + lY - i; j++)
                {
                    // Bytes come in blue, green, red order, so B is filled first.
                    trimBBytes[j + i - zure1, zure1 - j + i] = imageBytes[add2++];
                    trimGBytes[j + i - zure1, zure1 - j + i] = imageBytes[add2++];
                    trimRBytes[j + i - zure1, zure1 - j + i] = imageBytes[add2++];
                    // Skips the gap fill at the array edge, where index − 1 would be −1.
                    if ((zure1 - j + i) != 0)
                    {
                        trimBBytes[j + i - zure1, zure1 - j + i - 1] = trimBBytes[j + i - zure1, zure1 - j + i];
                        trimGBytes[j + i - zure1, zure1 - j + i - 1] = trimGBytes[j + i - zure1, zure1 - j + i];
                        trimRBytes[j + i - zure1, zure1 - j + i - 1] = trimRBytes[j + i - zure1, zure1 - j + i];
                    }
                }
            }
            for (int i = zure1 - 1; i >= zure2; i--)
            {
                int add1 = (originalImageStride * (_OriginalImage.Height - (refY + i + 1)));
                int add2 = (add1 + 3 * (refX + zure1 - i));
                for (int j = zure1 - i; j <= zure2 + lY - i; j++)
                {
                    trimBBytes[j + i - zure1, zure1 - j + i] = imageBytes[add2++];
                    trimGBytes[j + i - zure1, zure1 - j + i] = imageBytes[add2++];
                    trimRBytes[j + i - zure1, zure1 - j + i] = imageBytes[add2++];
                    if ((zure1 - j + i) != 0)
                    {
                        trimBBytes[j + i - zure1, zure1 - j + i - 1] = trimBBytes[j + i - zure1, zure1 - j + i];
                        trimGBytes[j + i - zure1, zure1 - j + i - 1] = trimGBytes[j + i - zure1, zure1 - j + i];
                        trimRBytes[j + i - zure1, zure1 - j + i - 1] = trimRBytes[j + i - zure1, zure1 - j + i];
                    }
                }
            }
            for (int i = zure2 - 1; i >= 0; i--)
            {
                int add1 = (originalImageStride * (_OriginalImage.Height - (refY + i + 1)));
                int add2 = (add1 + 3 * (refX + zure1 - i));
                for (int j = zure1 - i; j <= zure1 + i; j++)
                {
                    trimBBytes[j + i - zure1, zure1 - j + i] = imageBytes[add2++];
                    trimGBytes[j + i - zure1, zure1 - j + i] = imageBytes[add2++];
                    trimRBytes[j + i - zure1, zure1 - j + i] = imageBytes[add2++];
                    if ((zure1 - j + i) != 0)
                    {
                        trimBBytes[j + i - zure1, zure1 - j + i - 1] = trimBBytes[j + i - zure1, zure1 - j + i];
                        trimGBytes[j + i - zure1, zure1 - j + i - 1] = trimGBytes[j + i - zure1, zure1 - j + i];
                        trimRBytes[j + i - zure1, zure1 - j + i - 1] = trimRBytes[j + i - zure1, zure1 - j + i];
                    }
                }
            }

            // The output bitmap is 2 × zure2 + 1 wide and 2 × zure1 high, since the writers add 1
            // to both extents.
            int lholdX = 2 * zure2;
            int lholdY = (2 * zure1) - 1;

            // APP_ACE_MODE writes the arrays as they are; other modes rotate them 180 degrees.
            if (_TrimMode == AppMode.APP_ACE_MODE)
            {
                TrimWriteH(trimRBytes, trimGBytes, trimBBytes, lholdX, lholdY);
            }
            else
            {
                TrimWriteRot180(trimRBytes, trimGBytes, trimBBytes, lholdX, lholdY);
            }
        }


        /// <summary>
        /// Counterpart of Trim45degL for the +45-degree case. Here the next source pixel moves
        /// forward along both indices, and the next row moves back along the first index and
        /// forward along the second. The roles of zure1 and zure2 are swapped in the sizes and
        /// bands. Example: zure1 30 and zure2 50 give arrays of 65 × 105 and a 61 × 100 output
        /// bitmap.
        /// </summary>
        void Trim45degR(byte[] imageBytes, int originalImageStride, int lX, int lY, int refX, int refY, int zure1, int zure2)
        {
            byte[,] trimRBytes = new byte[(((zure1 + 1) * 2) + 3), (((zure2 + 1) * 2) + 3)];
            byte[,] trimGBytes = new byte[(((zure1 + 1) * 2) + 3), (((zure2 + 1) * 2) + 3)];
            byte[,] trimBBytes = new byte[(((zure1 + 1) * 2) + 3), (((zure2 + 1) * 2) + 3)];

            // Here the bands split at rows zure2 and zure1.
            for (int i = lY; i >= zure2; i--)
            {
                // Reads the height through OriginalImage, the same bitmap that Trim45degL reads
                // through _OriginalImage.
                int add1 = (originalImageStride * (OriginalImage.Height - (refY + i + 1)));
                int add2 = (add1 + 3 * (refX + zure2 + i - lY));
                for (int j = i - zure1; j <= zure2 + lY - i; j++)
                {
                    trimBBytes[zure1 + j - i, j + i - zure1] = imageBytes[add2++];
                    trimGBytes[zure1 + j - i, j + i - zure1] = imageBytes[add2++];
                    trimRBytes[zure1 + j - i, j + i - zure1] = imageBytes[add2++];
                    // The guard keeps the gap fill off index −1.
                    if ((j + i - zure1) != 0)
                    {
                        trimBBytes[zure1 + j - i, j + i - zure1 - 1] = trimBBytes[zure1 + j - i, j + i - zure1];
                        trimGBytes[zure1 + j - i, j + i - zure1 - 1] = trimGBytes[zure1 + j - i, j + i - zure1];
                        trimRBytes[zure1 + j - i, j + i - zure1 - 1] = trimRBytes[zure1 + j - i, j + i - zure1];
                    }
                }
            }

            for (int i = zure2 - 1; i >= zure1; i--)
            {
                int add1 = (originalImageStride * (OriginalImage.Height - (refY + i + 1)));
                int add2 = (add1 + 3 * (refX + zure2 + i - lY));
                for (int j = i - zure1; j <= i + zure1; j++)
                {
                    trimBBytes[zure1 + j - i, j + i - zure1] = imageBytes[add2++];
                    trimGBytes[zure1 + j - i, j + i - zure1] = imageBytes[add2++];
                    trimRBytes[zure1 + j - i, j + i - zure1] = imageBytes[add2++];
                    if ((j + i - zure1) != 0)
                    {
                        trimBBytes[zure1 + j - i, j + i - zure1 - 1] = trimBBytes[zure1 + j - i, j + i - zure1];
                        trimGBytes[zure1 + j - i, j + i - zure1 - 1] = trimGBytes[zure1 + j - i, j + i - zure1];
                        trimRBytes[zure1 + j - i, j + i - zure1 - 1] = trimRBytes[zure1 + j - i, j + i - zure1];
                    }
                }
            }

            for (int i = zure1 - 1; i >= 0; i--)
            {
                int add1 = (originalImageStride * (OriginalImage.Height - (refY + i + 1)));
                int add2 = (add1 + 3 * (refX + zure1 - i));
                for (int j = zure1 - i; j <= zure1 + i; j++)
                {
                    trimBBytes[zure1 + j - i, j + i - zure1] = imageBytes[add2++];
                    trimGBytes[zure1 + j - i, j + i - zure1] = imageBytes[add2++];
                    trimRBytes[zure1 + j - i, j + i - zure1] = imageBytes[add2++];
                    if ((j + i - zure1) != 0)
                    {
                        trimBBytes[zure1 + j - i, j + i - zure1 - 1] = trimBBytes[zure1 + j - i, j + i - zure1];
                        trimGBytes[zure1 + j - i, j + i - zure1 - 1] = trimGBytes[zure1 + j - i, j + i - zure1];
                        trimRBytes[zure1 + j - i, j + i - zure1 - 1] = trimRBytes[zure1 + j - i, j + i - zure1];
                    }
                }
            }

            // The output is 2 × zure1 + 1 wide and 2 × zure2 high.
            int lholdX = 2 * zure1;
            int lholdY = (2 * zure2) - 1;

            if (_TrimMode == AppMode.APP_ACE_MODE)
            {
                TrimWriteH(trimRBytes, trimGBytes, trimBBytes, lholdX, lholdY);
            }
            else
            {
                TrimWriteRot180(trimRBytes, trimGBytes, trimBBytes, lholdX, lholdY);
            }
        }

        /// <summary>
        /// Writes the arrays into a new (lX + 1) × (lY + 1) _CroppedImage, using the first array
        /// index as x and the second as y, in blue, green, red byte order. Any earlier crop is
        /// replaced and disposed. Each row is padded with zeros up to the stride: width 61 needs
        /// 183 bytes and a stride of 184, so 1 zero byte.
        /// </summary>
        void TrimWriteH(byte[,] trimRBytes, byte[,] trimGBytes, byte[,] trimBBytes, int lX, int lY)
        {
            if (_CroppedImage != null)
            {
                _CroppedImage.Dispose();
            }
            _CroppedImage = null;
            _CroppedImage = new System.Drawing.Bitmap(lX + 1, lY + 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            BitmapData data = _CroppedImage.LockBits(new Rectangle(0, 0, _CroppedImage.Width, _CroppedImage.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);

            byte[] bitmapBytes = new byte[data.Stride * _CroppedImage.Height];
            int idxImagePos = 0;
            for (int j = 0; j <= lY; j++)
            {
                for (int l = 0; l <= lX; l++)
                {
                    bitmapBytes[idxImagePos++] = trimBBytes[l, j];
                    bitmapBytes[idxImagePos++] = trimGBytes[l, j];
                    bitmapBytes[idxImagePos++] = trimRBytes[l, j];
                }

                // The padding is the stride minus the pixel bytes.
                int idx = data.Stride - (_CroppedImage.Width * 3);

                for (int l = idx; l > 0; l--)
                {
                    bitmapBytes[idxImagePos++] = 0;
                }
            }

            Marshal.Copy(bitmapBytes, 0, data.Scan0, bitmapBytes.Length);
            _CroppedImage.UnlockBits(data);
            data = null;
        }

        /// <summary>
        /// Same as TrimWriteH but reads cell [lX − l, lY − j], reversing both axes and so turning
        /// the image 180 degrees. Output pixel (0,0) takes array cell [lX, lY].
        /// </summary>
        void TrimWriteRot180(byte[,] trimRBytes, byte[,] trimGBytes, byte[,] trimBBytes, int lX, int lY)
        {

            if (_CroppedImage != null)
            {
                _CroppedImage.Dispose();
            }
            _CroppedImage = null;
            _CroppedImage = new System.Drawing.Bitmap(lX + 1, lY + 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            BitmapData data = _CroppedImage.LockBits(new Rectangle(0, 0, _CroppedImage.Width, _CroppedImage.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);

            byte[] bitmapBytes = new byte[data.Stride * _CroppedImage.Height];
            int idxImagePos = 0;
            for (int j = 0; j <= lY; j++)
            {
                for (int l = 0; l <= lX; l++)
                {
                    bitmapBytes[idxImagePos++] = trimBBytes[lX - l, lY - j];
                    bitmapBytes[idxImagePos++] = trimGBytes[lX - l, lY - j];
                    bitmapBytes[idxImagePos++] = trimRBytes[lX - l, lY - j];
                }

                int idx = data.Stride - (_CroppedImage.Width * 3);

                for (int l = idx; l > 0; l--)
                {
                    bitmapBytes[idxImagePos++] = 0;
                }
            }

            Marshal.Copy(bitmapBytes, 0, data.Scan0, bitmapBytes.Length);			            //バイト配列（bitmapBytes）に格納されている画像データを実際の画像データ（data）にコピーして画像を生成
            _CroppedImage.UnlockBits(data);
            data = null;
        }
        #endregion


    }
}
