using System;

using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using System.Windows.Forms;
using AldaVio.Properties;
using System.Runtime.CompilerServices;
using static AldaVio.cpIN;

namespace AldaVio
{
    public class ConnectionPointFunctions
    {

		/// <summary>
		/// NoInlining stops the JIT from folding these methods into their callers, so each one
		/// keeps its own frame in stack traces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static vdAttrib GetAttributeFromPt(vdDocument VD, gPoint pt)
		{
			return default(vdAttrib);
		}

		/// <summary>
		/// Informa si el atributo pasado como parámetro es un Connection Point de tipo Entrada
		/// </summary>
		/// <param name="att">Atributo a verificar</param>
		/// <returns>TRUE es es un Connection Point de Entrada</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsCPIN(vdAttrib att)
		{
			return true;
		}

		/// <summary>
		/// Informa si el atributo pasado como parámetro es un Connection Point de tipo Salida
		/// </summary>
		/// <param name="att">Atributo a verificar</param>
		/// <returns>TRUE es es un Connection Point de Salida</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsCPOut(vdAttrib att)
		{
			return true;
		}

		/// <summary>
		/// Informa si el atributo pasado como parámetro es un Connection Point
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsCP(vdAttrib att)
		{
			return true;
		}


		/// <summary>
		/// Verifica si en el punto dado hay un connection point asociado
		/// </summary>
		/// <param name="VD">Documento de Actual en Tratamiento</param>
		/// <param name="pt">Punto a Verificar</param>
		/// <returns>TRUE si encuentra un Connection Point</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsAldaVioCPatPoint(vdDocument VD, gPoint pt)
		{
			return true;
		}

		/// <summary>
		/// Verifica si en el punto dado hay un connection point asociado
		/// </summary>
		/// <param name="VD">Documento de Actual en Tratamiento</param>
		/// <param name="pt">Punto a Verificar</param>
		/// <returns>El Nombre del Connection Point en el Punto dado.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete("use the other overload")]
		public static string IsAldaVioCPatPoint(vdDocument VD, gPoint pt, bool test)
		{
			// Obsolete makes the compiler warn at every call to this overload. The extra test
			// parameter is what tells it apart from the bool overload, and this one returns the
			// point's name instead of a flag.
			return default(string);
		}

		/// <summary>
		/// Recupera el último connection point de categoría Output o Both conectado.
		/// </summary>
		public static string GetLastCP
		{
			// The attribute sits on the getter because the accessor, not the property, is the
			// method the JIT compiles.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
public static void ResetLastCP()
{
}

/// <summary>
/// Comprueba si los dos conectores dados poseen connection point y son de igual tipo
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSignalTypeMatching(vdAttrib att1, vdAttrib att2)
        {
			return true;
		}

		/// <summary>
		/// Comprueba si los dos conectores dados poseen connection point y son de igual tipo
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsConnectorTypeMatching(vdAttrib att1, vdAttrib att2)
		{
			return true;
		}

		/// <summary>
		/// These values select which part ParseInfoFromAttribute returns. The members number 0, 1
		/// and 2 in declared order, so reordering them changes the value of any cast to int.
		/// </summary>
		public enum ConnectionPointDataParts
		{
			Name,
			SignalType,
			Conn
		}

		/// <summary>
		/// Divide un atributo en distintas partes
		/// </summary>
		/// <param name="value">Valor original del atributo</param>
		/// <param name="Which">Que parte del connection point interesa obtener?</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ParseInfoFromAttribute(string value, ConnectionPointDataParts Which)
		{
			return default(string);
		}     
    }
}
