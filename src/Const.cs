using System;

namespace RensaTix
{
    /// <summary>
    /// Values shared by the dialog and the file reader.
    /// </summary>
    public static class Const
    {
        // Function combo box indexes, which are also the file layouts ReadFile knows.
        public const int COPY_ROTATE_FILE = 0;
        public const int SIMPLE_COPY_FILE = 1;
        public const int IMPORT_COMPONENTS_FILE = 2;

        // "New marks" combo box index of the item "Ask".
        public const int SHOW_DUPLICATES_DIALOG_AND_ASK = 2;

        // Unit multipliers to millimetres.
        public const double MM_VALUE = 1;
        public const double CM_VALUE = 10;
        public const double M_VALUE = 1000;
        public const double KM_VALUE = 1000000;
        public const double INCH_VALUE = 25.4;

        public const double DEG_TO_RAD = Math.PI / 180.0;
        public const double RAD_TO_DEG = 180.0 / Math.PI;

        // Rotations smaller than this are done in two steps of NUMBER_TO_ADD_WHEN_ROTATING_CC.
        public const double NUMBER_TOO_SMALL_FOR_ROTATING_CC = 0.01;
        public const double NUMBER_TO_ADD_WHEN_ROTATING_CC = 1.0;

        // Parameter types in CCPParams.txt.
        public const string STRING_STRING = "string";
        public const string STRING_DOUBLE = "double";
        public const string STRING_INTEGER = "integer";
    }
}
