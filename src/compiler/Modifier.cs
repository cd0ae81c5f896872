using System;
namespace compiler
{
    /// <summary>
    /// This class is used to specify an access modifer during
    /// symbol table construction. It has the public instances
    /// PUBLIC, PROTECTED and PRIVATE, to specify an access levels
    /// for classes and members. Its private constructor ensures
    /// that no new instances of it can be created.
    /// </summary>
    public class Modifier:System.Object
    {
        /// <summary>
        /// The three modifiers are shared single instances, so they can be compared by reference,
        /// as checkEntryPoint does.
        /// </summary>
        public static Modifier PUBLIC
        {
			get
            {
                return public_Renamed;
            }

        }
        public static Modifier PROTECTED
        {
			get
            {
                return protected_Renamed;
            }

        }
        public static Modifier PRIVATE
        {
			get
            {
                return private_Renamed;
            }

        }
        public static Modifier iu { get { return public_Renamed; } }
        public static Modifier iv { get { return protected_Renamed; } }
        public static Modifier iw { get { return private_Renamed; } }
        private string value;

		internal static Modifier public_Renamed = new Modifier("public");
		 
		internal static Modifier protected_Renamed = new Modifier("protected");
		 
		internal static Modifier private_Renamed = new Modifier("private");
		
		/// <summary>
		/// Private, so PUBLIC, PROTECTED and PRIVATE stay the only instances.
		/// </summary>
		private Modifier(System.String a)
        {
            value = a;
        }
        public override System.String ToString()
        {
            return value;
        }
    }
}
