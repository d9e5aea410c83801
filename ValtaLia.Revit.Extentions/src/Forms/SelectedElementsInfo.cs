/*
 * Holds one Revit element's placement data (its id, insertion point, host element, facing and hand
 * orientation vectors, and rotation) in private fields behind plain read-write properties that do
 * no validation.
 */
using Autodesk.Revit.DB;



namespace ValtaLia.Revit.Extentions.Forms;

public class SelectedElementsInfo {

    /// <summary>
    /// The null! initializers only silence nullable warnings, so each field stays null at runtime
    /// until a constructor or setter assigns it.
    /// </summary>
    private ElementId _id = null!;
    private XYZ _insertionPoint=null!;
    private Element _host=null!;
    private XYZ _facingOrientation = null!;
    private XYZ _handOrientation = null!;
    private double _rotation;

    
    public XYZ HandOrientation {
        get => _handOrientation;
        set => _handOrientation = value;
    }


    public XYZ FacingOrientation {
        get => _facingOrientation;
        set => _facingOrientation = value;
    }


    public double Rotation {
        get => _rotation;
        set => _rotation = value;
    }


    public Element Host {
        get => _host;
        set => _host = value;
    }

    /// <summary>
    /// This shorter overload leaves FacingOrientation and HandOrientation null and Rotation at 0,
    /// so callers reading them get null or zero.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host) {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
    }
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host,XYZ facing,double rotation, XYZ handOrientation) {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
        _facingOrientation = facing;
        _rotation = rotation;
        _handOrientation = handOrientation;
    }

    public XYZ InsertionPoint {
        get => _insertionPoint;
        set => _insertionPoint = value;
    }

    public ElementId Id {
        get => _id;
        set => _id = value;
    }
}
