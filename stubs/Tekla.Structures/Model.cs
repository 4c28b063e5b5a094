// Stand-in for the host's model API (part of the Tekla.Structures stand-in). The open model is
// the text file named by TS_MODEL: one object a line, "Grid" a grid and any other text a part
// of that name, with ids 1, 2, 3... in file order and every object selected. The model stays in
// memory for the process; the copy macro is the one macro carried out: it adds a copy of each
// selected object.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class Model
    {
        internal static readonly List<ModelObject> Objects = new List<ModelObject>();
        internal static readonly List<ModelObject> Selected = new List<ModelObject>();
        internal static TransformationPlane CurrentPlane = new TransformationPlane();
        internal static int NextId = 1;

        private readonly bool connected;

        /// <summary>
        /// Opens the model file named by TS_MODEL. Without the variable or the file there is no
        /// open model.
        /// </summary>
        public Model()
        {
            string path = Environment.GetEnvironmentVariable("TS_MODEL");
            connected = !string.IsNullOrEmpty(path) && File.Exists(path);
            if (!connected)
            {
                return;
            }
            Objects.Clear();
            Selected.Clear();
            CurrentPlane = new TransformationPlane();
            NextId = 1;
            foreach (string line in File.ReadAllLines(path))
            {
                string text = line.Trim();
                if (text == "")
                {
                    continue;
                }
                Selected.Add(AddObject(text));
            }
        }

        /// <summary>
        /// Adds a grid for the text "Grid", any other text a part of that name, with the next id.
        /// </summary>
        private static ModelObject AddObject(string text)
        {
            ModelObject modelObject;
            if (text == "Grid")
            {
                modelObject = new Grid();
            }
            else
            {
                Part part = new Part();
                part.Name = text;
                modelObject = part;
            }
            modelObject.Identifier = new Identifier(NextId++);
            Objects.Add(modelObject);
            return modelObject;
        }

        public bool GetConnectionStatus()
        {
            return connected;
        }

        public ModelObjectSelector GetModelObjectSelector()
        {
            return new ModelObjectSelector();
        }

        public WorkPlaneHandler GetWorkPlaneHandler()
        {
            return new WorkPlaneHandler();
        }

        /// <summary>
        /// Returns the object with the id, or null when the model has none.
        /// </summary>
        public ModelObject SelectModelObject(Identifier id)
        {
            return Objects.Find(delegate (ModelObject modelObject) { return modelObject.Identifier.ID == id.ID; });
        }

        public bool CommitChanges()
        {
            return true;
        }

        /// <summary>
        /// Adds a copy of each selected object with the next ids, in selection order: a part of
        /// the same name for a part, a grid for a grid.
        /// </summary>
        internal static void CopySelected()
        {
            foreach (ModelObject original in Selected.ToArray())
            {
                Part part = original as Part;
                string name = part != null ? part.Name : "Grid";
                ModelObject copy = AddObject(name);
                Console.WriteLine("Copy " + copy.Identifier.ID + " of " + original.Identifier.ID + " " + name);
            }
        }
    }

    public abstract class ModelObject
    {
        private Identifier identifier = new Identifier();

        public Identifier Identifier
        {
            get { return identifier; }
            set { identifier = value; }
        }
    }

    public class Part : ModelObject
    {
        public string Name { get; set; }

        /// <summary>
        /// The stand-in has no report properties, so the value is left as it is.
        /// </summary>
        public bool GetReportProperty(string name, ref double value)
        {
            return false;
        }

        public bool Modify()
        {
            Console.WriteLine("Part.Modify " + Identifier.ID + " " + Name);
            return true;
        }
    }

    public class Grid : ModelObject
    {
        public bool Delete()
        {
            Model.Objects.Remove(this);
            Model.Selected.Remove(this);
            Console.WriteLine("Grid.Delete " + Identifier.ID);
            return true;
        }
    }

    public class ComponentInput
    {
        internal readonly List<Point> Points = new List<Point>();

        public bool AddOneInputPosition(Point point)
        {
            Points.Add(point);
            return true;
        }
    }

    public class Component : ModelObject
    {
        private ComponentInput input = new ComponentInput();
        private string attributeFile = "";
        private readonly List<string> attributes = new List<string>();

        public string Name { get; set; }
        public int Number { get; set; }

        public bool SetComponentInput(ComponentInput componentInput)
        {
            input = componentInput;
            return true;
        }

        public bool LoadAttributesFromFile(string fileName)
        {
            attributeFile = fileName;
            return true;
        }

        public bool SetAttribute(string name, string value)
        {
            attributes.Add(name + "=\"" + value + "\"");
            return true;
        }

        public bool SetAttribute(string name, double value)
        {
            attributes.Add(name + "=" + value.ToString(CultureInfo.InvariantCulture));
            return true;
        }

        /// <summary>
        /// Adds the component to the model at the current work plane. A component without a name
        /// is not inserted.
        /// </summary>
        public bool Insert()
        {
            if (string.IsNullOrEmpty(Name))
            {
                return false;
            }
            Identifier = new Identifier(Model.NextId++);
            Model.Objects.Add(this);
            Console.WriteLine("Component.Insert " + Identifier.ID + " " + Name + " number=" + Number
                + " attributes=" + attributeFile + " input=" + string.Join(" ", input.Points)
                + " origin=" + Model.CurrentPlane.Origin + " set: " + string.Join(" ", attributes));
            return true;
        }

        public bool Modify()
        {
            return true;
        }
    }

    public class ModelObjectEnumerator
    {
        private readonly List<ModelObject> objects;
        private int index = -1;

        internal ModelObjectEnumerator(IEnumerable<ModelObject> modelObjects)
        {
            objects = new List<ModelObject>(modelObjects);
        }

        public bool SelectInstances { get; set; }

        public ModelObject Current
        {
            get { return objects[index]; }
        }

        public bool MoveNext()
        {
            index++;
            return index < objects.Count;
        }
    }

    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetAllObjects()
        {
            return new ModelObjectEnumerator(Model.Objects);
        }
    }

    public class TransformationPlane
    {
        internal readonly Point Origin;

        /// <summary>
        /// The global plane.
        /// </summary>
        public TransformationPlane()
        {
            Origin = new Point(0, 0, 0);
        }

        public TransformationPlane(Point origo, Vector xDirection, Vector yDirection)
        {
            Origin = origo;
        }
    }

    public class WorkPlaneHandler
    {
        public TransformationPlane GetCurrentTransformationPlane()
        {
            return Model.CurrentPlane;
        }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            Model.CurrentPlane = plane;
            return true;
        }
    }

    public class Events
    {
        public delegate void TeklaStructuresExitDelegate();

        /// <summary>
        /// Never raised here: the stand-in host does not exit.
        /// </summary>
        public event TeklaStructuresExitDelegate TeklaStructuresExit
        {
            add { }
            remove { }
        }

        public void Register()
        {
        }
    }
}

namespace Tekla.Structures.Model.Operations
{
    public static class Operation
    {
        /// <summary>
        /// Prints each line of the macro file, read from the macros/modeling folder of the first
        /// XS_PROJECT folder. A copy macro line also copies the selected objects.
        /// </summary>
        public static bool RunMacro(string fileName)
        {
            string projectPath = "";
            TeklaStructuresSettings.GetAdvancedOption("XS_PROJECT", ref projectPath);
            string path = Path.Combine(projectPath.Split(';')[0], "macros", "modeling", fileName.TrimStart('\\', '/'));
            if (!File.Exists(path))
            {
                return false;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                Console.WriteLine("Operation.RunMacro " + line);
                if (line.StartsWith("*COPYOBJECTSSTOCOORDINATESINCURRENTORIENTATION"))
                {
                    Model.CopySelected();
                }
            }
            return true;
        }
    }
}

namespace Tekla.Structures.Model.UI
{
    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetSelectedObjects()
        {
            return new ModelObjectEnumerator(Model.Selected);
        }

        /// <summary>
        /// Makes the given objects the selection, each once. Entries that are not model objects
        /// are skipped.
        /// </summary>
        public bool Select(System.Collections.ArrayList modelObjects)
        {
            Model.Selected.Clear();
            foreach (object item in modelObjects)
            {
                ModelObject modelObject = item as ModelObject;
                if (modelObject != null && !Model.Selected.Contains(modelObject))
                {
                    Model.Selected.Add(modelObject);
                }
            }
            return true;
        }
    }

    public class Color
    {
        public Color(double red, double green, double blue)
        {
        }
    }

    public class GraphicsDrawer
    {
        public bool DrawLineSegment(Point point1, Point point2, Color color)
        {
            Console.WriteLine("GraphicsDrawer.DrawLineSegment " + point1 + " " + point2);
            return true;
        }
    }
}
