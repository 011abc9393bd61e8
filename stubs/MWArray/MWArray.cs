/*
 * Stand-in for the MATLAB Runtime's array library (MWArray.dll), which cannot be had here.
 * It holds the array types that PVSize's component and business layer pass around: numeric
 * matrices, character arrays and 1x1 structs, with the conversions from .NET values and a
 * readable display, as the compiled component's callers use them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace MathWorks.MATLAB.NET.Arrays
{
    /// <summary>
    /// Base of every array handed to or returned from a component function.
    /// </summary>
    public abstract class MWArray
    {
        /// <summary>Rows and columns, MATLAB style.</summary>
        public abstract int[] Dimensions { get; }

        public int NumberOfElements { get { return Dimensions[0] * Dimensions[1]; } }

        public bool IsEmpty { get { return NumberOfElements == 0; } }

        /// <summary>The values as a .NET array: double[,] for numbers, char[,] for text, MWArray[] for a struct's fields.</summary>
        public abstract Array ToArray();

        public static implicit operator MWArray(double value) { return new MWNumericArray(value); }
        public static implicit operator MWArray(double[] values) { return new MWNumericArray(values); }
        public static implicit operator MWArray(double[,] values) { return new MWNumericArray(values); }
    }

    /// <summary>
    /// A real double matrix. A scalar is 1x1, a .NET vector becomes a 1xN row.
    /// </summary>
    public class MWNumericArray : MWArray
    {
        private readonly double[,] values;

        public MWNumericArray() : this(new double[0, 0]) { }
        public MWNumericArray(double value) : this(new double[,] { { value } }) { }
        public MWNumericArray(double[] values) : this(ToRow(values)) { }
        public MWNumericArray(double[,] values) { this.values = (double[,])values.Clone(); }

        public override int[] Dimensions { get { return new int[] { values.GetLength(0), values.GetLength(1) }; } }

        public override Array ToArray() { return (double[,])values.Clone(); }

        /// <summary>The elements in MATLAB's column-major order.</summary>
        public double[] ToVector()
        {
            int rows = values.GetLength(0), cols = values.GetLength(1);
            double[] vector = new double[rows * cols];
            for (int c = 0; c < cols; c++)
                for (int r = 0; r < rows; r++)
                    vector[c * rows + r] = values[r, c];
            return vector;
        }

        public double ToScalarDouble()
        {
            if (NumberOfElements != 1)
                throw new InvalidCastException("Array must be a scalar to be converted to a double.");
            return values[0, 0];
        }

        public static implicit operator MWNumericArray(double value) { return new MWNumericArray(value); }
        public static implicit operator MWNumericArray(int value) { return new MWNumericArray(value); }

        public override string ToString()
        {
            if (IsEmpty) return "[]";
            StringBuilder text = new StringBuilder();
            for (int r = 0; r < values.GetLength(0); r++)
            {
                for (int c = 0; c < values.GetLength(1); c++)
                    text.Append(' ', 4).Append(values[r, c].ToString("G6", CultureInfo.InvariantCulture));
                if (r < values.GetLength(0) - 1) text.AppendLine();
            }
            return text.ToString();
        }

        private static double[,] ToRow(double[] values)
        {
            double[,] row = new double[1, values.Length];
            for (int i = 0; i < values.Length; i++) row[0, i] = values[i];
            return row;
        }
    }

    /// <summary>
    /// A 1xN character array holding one text.
    /// </summary>
    public class MWCharArray : MWArray
    {
        private readonly string text;

        public MWCharArray(string text) { this.text = text ?? string.Empty; }

        public override int[] Dimensions { get { return new int[] { text.Length == 0 ? 0 : 1, text.Length }; } }

        public override Array ToArray()
        {
            char[,] chars = new char[1, text.Length];
            for (int i = 0; i < text.Length; i++) chars[0, i] = text[i];
            return chars;
        }


        public override string ToString() { return text; }
    }

    /// <summary>
    /// A 1x1 struct: named fields in the order they were first set.
    /// </summary>
    public class MWStructArray : MWArray
    {
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<string, MWArray> fields = new Dictionary<string, MWArray>();

        /// <summary>Creates the struct with the given fields, each an empty matrix until set.</summary>
        public MWStructArray(params string[] fieldNames)
        {
            foreach (string name in fieldNames)
                SetField(name, new MWNumericArray());
        }

        public override int[] Dimensions { get { return new int[] { 1, 1 }; } }

        public string[] FieldNames { get { return names.ToArray(); } }

        public bool IsField(string fieldName) { return fields.ContainsKey(fieldName); }

        public MWArray GetField(string fieldName)
        {
            MWArray value;
            if (!fields.TryGetValue(fieldName, out value))
                throw new ArgumentException("Reference to non-existent field '" + fieldName + "'.");
            return value;
        }

        public void SetField(string fieldName, MWArray value)
        {
            if (!fields.ContainsKey(fieldName)) names.Add(fieldName);
            fields[fieldName] = value;
        }

        public MWArray this[string fieldName]
        {
            get { return GetField(fieldName); }
            set { SetField(fieldName, value); }
        }

        public override Array ToArray() { return names.Select(n => fields[n]).ToArray(); }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            foreach (string name in names)
            {
                MWArray value = fields[name];
                string shown = value is MWStructArray ? "[1x1 struct]"
                    : value.NumberOfElements > 12 ? "[" + value.Dimensions[0] + "x" + value.Dimensions[1] + " double]"
                    : value.ToString().Replace(Environment.NewLine, "; ").Trim();
                text.AppendLine("    " + name + ": " + shown);
            }
            return text.ToString();
        }
    }
}
