/*
 * Stores one Revit element's id, insertion point, host, facing and hand orientations and rotation
 * as a mutable record with no logic of its own. Each property reads or writes its backing field
 * directly, so values set by a constructor can be replaced later.
 */
using Autodesk.Revit.DB;

namespace VelreRen.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="insertionPoint">Point d'insertion</param>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            // This shorter constructor leaves facing and hand orientation null and rotation at
            // zero, so code reading those properties must allow for that or use the full
            // constructor.
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            // No argument is checked here, so any null id, point, host or vector is stored exactly
            // as passed.
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        /// <summary>
        /// Propriété : point d'insertion
        /// </summary>
        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        /// <summary>
        /// Propriété : ID
        /// </summary>
        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
