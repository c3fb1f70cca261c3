namespace Photomesh.API.Interfaces
{
  public interface IPhotoGroup
  {
    double AltitudeOffset { get; set; }
    /// <summary>
    /// N Bands or Channels, i.e."ARGB", "RGB", "RED GREEN BLUE NIR".
    /// See http://www.mediacy.com/index.aspx?page=AF_EXIF_Descriptions#GPS205
    /// </summary>
    string Bands
    {
      get;
    }

    /// <summary>
    /// Read-only counterpart of EffectiveRange; CalculateEffectiveRange returns the same kind of
    /// value.
    /// </summary>
    double? CalculatedEffectiveRange { get; }
    byte[] CalibrationGridBlob { get; set; }
    double EffectiveArea { get; set; }
    int EffectiveAreaForDisplay { get; set; }
    double? EffectiveRange { get; set; }
    bool FlipKappa { get; set; }
    bool FlipOmega { get; set; }
    bool FlipPhi { get; set; }
    /// <summary>
    /// Nominal focal length (millimeters) given by EXIF.
    /// Known as 't' in some cases.
    /// </summary>
    double? FocalLength { get; set; }
    double? FocalLength35 { get; set; }
    /// <summary>
    /// Read-only; GetFocalLengthFromFocalLengthNormalized converts it back to a focal length.
    /// </summary>
    double? FocalLengthNormalized { get; }
    float Gamma { get; set; }
    uint Height { get; set; }
    long? ID { get; set; }
    bool IgnoreOrientation { get; set; }
    /// <summary>
    /// Radial lens distortion parameter k1
    /// </summary>
    double? K1 { get; set; }
    /// <summary>
    /// Radial lens distortion parameter k2
    /// </summary>
    double? K2 { get; set; }
    /// <summary>
    /// Radial lens distortion parameter k3
    /// </summary>
    double? K3 { get; set; }
    double KappaOffset { get; set; }
    /// <summary>
    /// Camera model make. Eg. "Canon", "Nikon", etc.
    /// </summary>
    string Make { get; set; }
    /// <summary>
    /// Camera model. Eg. "Revio9200" , "X6C" etc.
    /// </summary>
    string Model { get; set; }
    /// <summary>
    /// File Name/Full Path
    /// </summary>
    /// <value>
    /// The name.
    /// </value>
    string Name { get; set; }
    double OmegaOffset { get; set; }
    /// <summary>
    /// Tangential lens distortion parameter p1
    /// </summary>
    double? P1 { get; set; }
    /// <summary>
    /// Tangential lens distortion parameter p2
    /// </summary>
    double? P2 { get; set; }
    double PhiOffset { get; set; }
    /// <summary>
    /// Pixel Size in mm/pixel
    /// </summary>
    double? PixelSize { get; set; }
    /// <summary>
    /// Read-only principal point values, in millimeters from the center and in pixels from the
    /// top-left corner.
    /// </summary>
    double PrincipalPointCenterMM_X { get; }
    double PrincipalPointCenterMM_Y { get; }
    double PrincipalPointTopLeftPixelsX { get; }
    double PrincipalPointTopLeftPixelsY { get; }
    double? PrincipalPointX { get; set; }
    double? PrincipalPointY { get; set; }
    /// <summary>
    /// Sensor size in millimeters
    /// </summary>
    double? SensorWidth { get; set; }
    uint Width { get; set; }

    double? CalculateEffectiveRange();
    double? GetFocalLengthFromFocalLengthNormalized(double focalLengthNormalized);
    void IncludeAll();
  }
}
