/// <summary>
/// Small enums for billboard rendering, camera targets, mouse inputs and clone-builder modes.
/// </summary>
public enum RenderBillBoardType { Normal,Horizontal,Vertical}

public enum TargetEnum { Height = 0, Distance, PanX, PanY, Pivot }

public enum MouseCodeEnum { None = 0, ScrollWheel, X , Y}
public enum SplinePathCloneBuilderMode { CloneIndividual,CloneGroup}
