// Stand-in for the Revit API (Autodesk.Revit.DB), the host CAD program's API, which can't be had here.
// It holds only what the project's code calls; elements are made with public constructors that register
// them in a Document.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value) { Value = value; }
        public long Value { get; }
        public override string ToString() => Value.ToString();
        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
    }

    public class Element
    {
        /// <summary>
        /// This constructor is public and registers the element with the document. In Revit,
        /// elements have no public constructor and are made through the API's creation methods.
        /// </summary>
        public Element(Document document)
        {
            Document = document;
            Id = document.Register(this);
        }
        public ElementId Id { get; }
        public string UniqueId { get; } = Guid.NewGuid().ToString();
        public Document Document { get; }
        public Location Location { get; set; }
        public virtual string Name { get; set; }
    }

    public class ElementType : Element { public ElementType(Document document) : base(document) { } }
    public class FamilySymbol : ElementType { public FamilySymbol(Document document) : base(document) { } }
    public class DimensionType : ElementType { public DimensionType(Document document) : base(document) { } }
    public class IndependentTag : Element { public IndependentTag(Document document) : base(document) { } }

    public class View : Element
    {
        public View(Document document, XYZ viewDirection) : base(document) { ViewDirection = viewDirection; }
        public XYZ ViewDirection { get; }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document) { }
        public View View { get; set; }
        public DimensionType DimensionType { get; set; }
        public Curve Curve { get; set; }
        public ReferenceArray References { get; set; }

        /// <summary>The distance between the outermost references, measured along the dimension line.</summary>
        public double? Value
        {
            get
            {
                // Gives the overall span for any number of references, whereas Revit gives null
                // for a dimension with more than one segment.
                if (References == null || References.Size < 2) return null;
                var direction = ((Line)Curve).Direction;
                var along = References.Select(r => r.GlobalPoint.DotProduct(direction)).ToList();
                return along.Max() - along.Min();
            }
        }
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }
        public Curve Curve { get; set; }
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public static XYZ Zero => new XYZ(0, 0, 0);
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);
        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() => this * (1 / GetLength());
        public double DistanceTo(XYZ other) => (this - other).GetLength();
        public bool IsAlmostEqualTo(XYZ other) => DistanceTo(other) < 1e-9;
        public override string ToString() => FormattableString.Invariant($"({X:F9}, {Y:F9}, {Z:F9})");
    }

    public class Reference
    {
        public Reference(XYZ globalPoint) { GlobalPoint = globalPoint; }
        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray : List<Reference>
    {
        public int Size => Count;
        public void Append(Reference reference) => Add(reference);
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
        /// <summary>
        /// Always returns a reference here. In Revit, a curve not taken from element geometry has
        /// no end-point references and gives null.
        /// </summary>
        public Reference GetEndPointReference(int index) => new Reference(GetEndPoint(index));
        public double Length => GetEndPoint(0).DistanceTo(GetEndPoint(1));
        public abstract Curve CreateTransformed(Transform transform);
    }

    public class Line : Curve
    {
        private readonly XYZ[] _ends;
        private Line(XYZ start, XYZ end) { _ends = new[] { start, end }; }
        public static Line CreateBound(XYZ start, XYZ end)
        {
            // Refuses only end points closer than 1e-9, whereas Revit refuses any line shorter
            // than its short-curve tolerance, which is far larger.
            if (start.IsAlmostEqualTo(end)) throw new ArgumentException("The end points are too close.");
            return new Line(start, end);
        }
        public XYZ Direction => (_ends[1] - _ends[0]).Normalize();
        public override XYZ GetEndPoint(int index) => _ends[index];
        public override Curve CreateTransformed(Transform transform) => new Line(transform.OfPoint(_ends[0]), transform.OfPoint(_ends[1]));
    }

    /// <summary>Translations only: no project code rotates or scales.</summary>
    public class Transform
    {
        public static Transform Identity => CreateTranslation(XYZ.Zero);
        public static Transform CreateTranslation(XYZ vector) => new Transform { Origin = vector };
        public XYZ Origin { get; set; }
        public XYZ OfPoint(XYZ point) => point + Origin;
    }

    public class Plane
    {
        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane { Normal = normal.Normalize(), Origin = origin };
        public XYZ Normal { get; private set; }
        public XYZ Origin { get; private set; }
    }

    public enum StorageType { None, Integer, Double, String, ElementId }

    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();
        public Document() { Create = new Creation.Document(this); }
        public Creation.Document Create { get; }
        internal IEnumerable<Element> Elements => _elements.Values;
        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id, out var element) ? element : null;

        internal ElementId Register(Element element)
        {
            var id = new ElementId(_elements.Count + 1);
            _elements.Add(id, element);
            return id;
        }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;
        public FilteredElementCollector(Document document) { _elements = document.Elements; }
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }
        public IList<Element> ToElements() => _elements.ToList();
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _owner;
        public Document(DB.Document owner) { _owner = owner; }

        /// <summary>
        /// Creates the dimension with no transaction and no check of the references. Revit needs an
        /// open transaction for this and rejects unusable references.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
            => new Dimension(_owner) { View = view, Curve = line, References = references, DimensionType = dimensionType };
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }
        public Document Document { get; }
        public View ActiveView { get; set; }
    }
}
