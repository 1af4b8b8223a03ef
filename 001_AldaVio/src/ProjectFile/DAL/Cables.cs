using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.ProjectFile.DAL
{
	/// <summary>
	/// Abstract base for a Cables row. Each getter reads its column by ColumnNames. Each setter
	/// raises a change notification under PropertyNames only when the SetSystem call reports true.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esCables : esEntity
	{
		#region Properties

		/// <summary>
		/// With EmitDefaultValue false, a null value is left out of data-contract output, so a
		/// missing member deserializes as null.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? CableGuid
		{
			// The primary key. It is the only column not marked nullable in the metadata.
			get { return base.GetSystemGuid(CablesMetadata.ColumnNames.CableGuid); }
			set { if (base.SetSystemGuid(CablesMetadata.ColumnNames.CableGuid, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CableGuid); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual long? ID
		{
			// Int64 here and bigint in the provider map. Narrowing to int would overflow above
			// 2147483647. This is a separate column from the key CableGuid.
			get { return base.GetSystemInt64(CablesMetadata.ColumnNames.ID); }
			set { if (base.SetSystemInt64(CablesMetadata.ColumnNames.ID, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Number
		{
			// Matched by prefix and sorted in GetCollection_BackBones_acddc. The order is a string
			// order, so "C10" sorts before "C2".
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Number); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Number, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Number); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CableDesg
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.CableDesg); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.CableDesg, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CableDesg); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Location
		{
			// A different column from FromLocation and ToLocation. The backbone location searches
			// never read it.
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Location); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Location, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Location); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string FromSys
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.FromSys); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.FromSys, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.FromSys); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string FromType
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.FromType); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.FromType, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.FromType); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string FromPort
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.FromPort); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.FromPort, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.FromPort); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string FromConn
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.FromConn); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.FromConn, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.FromConn); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string FromLocation
		{
			// GetCollection_BackBones_by_Location matches this column against "location-%".
			get { return base.GetSystemString(CablesMetadata.ColumnNames.FromLocation); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.FromLocation, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.FromLocation); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ToSys
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ToSys); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ToSys, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ToSys); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ToType
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ToType); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ToType, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ToType); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ToPort
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ToPort); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ToPort, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ToPort); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ToConn
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ToConn); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ToConn, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ToConn); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ToLocation
		{
			// GetCollection_BackBones_by_ToLocation matches this column against "location-%".
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ToLocation); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ToLocation, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ToLocation); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SystemOri
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.SystemOri); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.SystemOri, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.SystemOri); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SystemDest
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.SystemDest); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.SystemDest, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.SystemDest); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Conn
		{
			// Int32 with NumericPrecision 10, the digit count of 2147483647.
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.Conn); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.Conn, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Conn); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Strand
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.Strand); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.Strand, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Strand); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? StrandCount
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.StrandCount); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.StrandCount, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.StrandCount); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int Ordinal
		{
			// A null column reads as 0, so callers cannot tell an unset Ordinal from an explicit
			// 0.
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.Ordinal) ?? 0; }
			// The setter always writes a non-null value. Once assigned, this property cannot
			// return the column to null.
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.Ordinal, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Ordinal); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Extra
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.Extra); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.Extra, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Extra); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Total
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.Total); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.Total, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Total); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Priority
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.Priority); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.Priority, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Priority); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? IsEtc
		{
			// Stored as an int column, not bit, so values other than 0 and 1 can be held.
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.IsEtc); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.IsEtc, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.IsEtc); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string End1Name
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.End1Name); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.End1Name, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.End1Name); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string End2Name
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.End2Name); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.End2Name, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.End2Name); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string EqptIpOri
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.EqptIpOri); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.EqptIpOri, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.EqptIpOri); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string EqptIpDest
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.EqptIpDest); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.EqptIpDest, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.EqptIpDest); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? IsVariable
		{
			// Nullable bit: null, false and true are three distinct stored states.
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.IsVariable); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.IsVariable, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.IsVariable); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? IsPhots
		{
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.IsPhots); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.IsPhots, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.IsPhots); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? cCable
		{
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.cCable); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.cCable, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.cCable); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? LinkedCable
		{
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.LinkedCable); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.LinkedCable, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.LinkedCable); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? PowerOn
		{
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.PowerOn); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.PowerOn, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.PowerOn); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? IsBackBone
		{
			// The backbone queries test for exactly true, so null and false are both excluded.
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.IsBackBone); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.IsBackBone, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.IsBackBone); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? PortStart
		{
			// PortStart and PortEnd are independent columns. Nothing here enforces that PortStart
			// does not exceed PortEnd.
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.PortStart); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.PortStart, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.PortStart); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? PortEnd
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.PortEnd); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.PortEnd, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.PortEnd); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SheetName
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.SheetName); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.SheetName, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.SheetName); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ToSheetName
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ToSheetName); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ToSheetName, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ToSheetName); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string LayerName
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.LayerName); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.LayerName, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.LayerName); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? ConnectionElementId
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.ConnectionElementId); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.ConnectionElementId, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ConnectionElementId); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string VerificationCellString
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.VerificationCellString); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.VerificationCellString, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.VerificationCellString); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string NO
		{
			// Exposed as CablesMetaData.NO, so this column name is also a compile-time constant
			// elsewhere.
			get { return base.GetSystemString(CablesMetadata.ColumnNames.NO); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.NO, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.NO); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? SRLGUID
		{
			// Aliased by CablesMetaData.SRLGUID. It is resolvable by name through
			// QueryItemFromName.
			get { return base.GetSystemGuid(CablesMetadata.ColumnNames.SRLGUID); }
			set { if (base.SetSystemGuid(CablesMetadata.ColumnNames.SRLGUID, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.SRLGUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? DSTGUID
		{
			// Aliased by CablesMetaData.DSTGUID. It is resolvable by name through
			// QueryItemFromName.
			get { return base.GetSystemGuid(CablesMetadata.ColumnNames.DSTGUID); }
			set { if (base.SetSystemGuid(CablesMetadata.ColumnNames.DSTGUID, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.DSTGUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? LINK
		{
			// Aliased by CablesMetaData.LINK.
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.LINK); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.LINK, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.LINK); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? DIAMETER
		{
			// Referenced by CablesMetaData.Entity.DIAMETER. No precision or scale is recorded in
			// the column metadata.
			get { return base.GetSystemDecimal(CablesMetadata.ColumnNames.DIAMETER); }
			set { if (base.SetSystemDecimal(CablesMetadata.ColumnNames.DIAMETER, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.DIAMETER); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? CId
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.CId); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.CId, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CId); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? VersionId
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.VersionId); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.VersionId, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.VersionId); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Cable
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Cable); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Cable, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Cable); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Description
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Description); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Description, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Description); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CSize
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.CSize); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.CSize, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CSize); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Cores
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.Cores); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.Cores, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Cores); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? ManufaturerId
		{
			// The property name matches the column spelling exactly. The getter, setter and both
			// name constants must all use the same string.
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.ManufaturerId); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.ManufaturerId, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ManufaturerId); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Manufacturer
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Manufacturer); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Manufacturer, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Manufacturer); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? StyleId
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.StyleId); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.StyleId, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.StyleId); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Style
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Style); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Style, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Style); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? Imperial
		{
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.Imperial); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.Imperial, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Imperial); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Topology
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Topology); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Topology, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Topology); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Insulation
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Insulation); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Insulation, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Insulation); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Comment
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Comment); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Comment, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Comment); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? Weight
		{
			get { return base.GetSystemDecimal(CablesMetadata.ColumnNames.Weight); }
			set { if (base.SetSystemDecimal(CablesMetadata.ColumnNames.Weight, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Weight); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string WeightUnit
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.WeightUnit); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.WeightUnit, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.WeightUnit); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? MinBendingRadius
		{
			get { return base.GetSystemDecimal(CablesMetadata.ColumnNames.MinBendingRadius); }
			set { if (base.SetSystemDecimal(CablesMetadata.ColumnNames.MinBendingRadius, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.MinBendingRadius); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? OverallDiameter
		{
			// GetMaxWidth reads this column, treating null as 0.
			get { return base.GetSystemDecimal(CablesMetadata.ColumnNames.OverallDiameter); }
			set { if (base.SetSystemDecimal(CablesMetadata.ColumnNames.OverallDiameter, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.OverallDiameter); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string VoltageRating
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.VoltageRating); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.VoltageRating, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.VoltageRating); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string StockCode
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.StockCode); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.StockCode, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.StockCode); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? Generated
		{
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.Generated); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.Generated, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Generated); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Tag
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Tag); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Tag, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Tag); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? CableId
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.CableId); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.CableId, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CableId); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? CircuitUID
		{
			get { return base.GetSystemGuid(CablesMetadata.ColumnNames.CircuitUID); }
			set { if (base.SetSystemGuid(CablesMetadata.ColumnNames.CircuitUID, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CircuitUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string TFS_QRLink
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.TFS_QRLink); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.TFS_QRLink, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.TFS_QRLink); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Item_Zone
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Item_Zone); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Item_Zone, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Item_Zone); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Item_Area
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Item_Area); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Item_Area, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Item_Area); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string FromArea
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.FromArea); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.FromArea, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.FromArea); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ToArea
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ToArea); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ToArea, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ToArea); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BuildOperation
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.BuildOperation); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.BuildOperation, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.BuildOperation); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string FunctionType
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.FunctionType); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.FunctionType, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.FunctionType); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Reserved1
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Reserved1); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Reserved1, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Reserved1); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Reserved2
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Reserved2); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Reserved2, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Reserved2); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Reserved3
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Reserved3); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Reserved3, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Reserved3); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Reserved4
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Reserved4); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Reserved4, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Reserved4); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Reserved5
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Reserved5); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Reserved5, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Reserved5); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual AldaVio.Enums.BlindJumperRowStates CircuitStatus
		{
			// A null column reads as the enum value 0. Any stored int is cast, even one the enum
			// does not define.
			get { return (AldaVio.Enums.BlindJumperRowStates)(base.GetSystemInt32(CablesMetadata.ColumnNames.CircuitStatus) ?? 0); }
			// Stored as the enum's underlying int. A change notification follows only when the
			// stored int differs.
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.CircuitStatus, (int)value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CircuitStatus); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? SYSSRCID
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.SYSSRCID); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.SYSSRCID, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.SYSSRCID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? SYSDSTID
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.SYSDSTID); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.SYSDSTID, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.SYSDSTID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? LINELENGHT
		{
			// The name must stay exactly as the column is spelled, because every lookup uses this
			// string.
			get { return base.GetSystemDecimal(CablesMetadata.ColumnNames.LINELENGHT); }
			set { if (base.SetSystemDecimal(CablesMetadata.ColumnNames.LINELENGHT, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.LINELENGHT); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? LINKS
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.LINKS); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.LINKS, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.LINKS); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? REVCOUNT
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.REVCOUNT); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.REVCOUNT, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.REVCOUNT); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? PAIRS
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.PAIRS); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.PAIRS, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.PAIRS); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? IOCOUNT
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.IOCOUNT); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.IOCOUNT, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.IOCOUNT); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? ToIOCOUNT
		{
			// Unlike IOCOUNT, this column is not resolvable through QueryItemFromName.
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.ToIOCOUNT); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.ToIOCOUNT, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ToIOCOUNT); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string PRODUCER
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.PRODUCER); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.PRODUCER, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.PRODUCER); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? SRLMSHGUID
		{
			get { return base.GetSystemGuid(CablesMetadata.ColumnNames.SRLMSHGUID); }
			set { if (base.SetSystemGuid(CablesMetadata.ColumnNames.SRLMSHGUID, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.SRLMSHGUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? DSTMSHGUID
		{
			get { return base.GetSystemGuid(CablesMetadata.ColumnNames.DSTMSHGUID); }
			set { if (base.SetSystemGuid(CablesMetadata.ColumnNames.DSTMSHGUID, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.DSTMSHGUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? CABLEKIND
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.CABLEKIND); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.CABLEKIND, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CABLEKIND); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? SRLMDFGUID
		{
			get { return base.GetSystemGuid(CablesMetadata.ColumnNames.SRLMDFGUID); }
			set { if (base.SetSystemGuid(CablesMetadata.ColumnNames.SRLMDFGUID, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.SRLMDFGUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? SRLMDFPOS
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.SRLMDFPOS); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.SRLMDFPOS, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.SRLMDFPOS); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? SRLMDFUPD
		{
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.SRLMDFUPD); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.SRLMDFUPD, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.SRLMDFUPD); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? DSTMDFGUID
		{
			get { return base.GetSystemGuid(CablesMetadata.ColumnNames.DSTMDFGUID); }
			set { if (base.SetSystemGuid(CablesMetadata.ColumnNames.DSTMDFGUID, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.DSTMDFGUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? DSTMDFPOS
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.DSTMDFPOS); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.DSTMDFPOS, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.DSTMDFPOS); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? DSTMDFUPD
		{
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.DSTMDFUPD); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.DSTMDFUPD, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.DSTMDFUPD); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? CABLETYPEGUID
		{
			get { return base.GetSystemGuid(CablesMetadata.ColumnNames.CABLETYPEGUID); }
			set { if (base.SetSystemGuid(CablesMetadata.ColumnNames.CABLETYPEGUID, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CABLETYPEGUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ABCNO
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ABCNO); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ABCNO, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ABCNO); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual DateTime? CREATIONDATE
		{
			// SQL Server datetime cannot hold dates before 1753, so DateTime.MinValue cannot be
			// saved. Values are rounded to about 3 ms.
			get { return base.GetSystemDateTime(CablesMetadata.ColumnNames.CREATIONDATE); }
			set { if (base.SetSystemDateTime(CablesMetadata.ColumnNames.CREATIONDATE, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CREATIONDATE); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string NAME
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.NAME); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.NAME, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.NAME); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string DSTSRLNAME
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.DSTSRLNAME); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.DSTSRLNAME, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.DSTSRLNAME); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string DSTNAME
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.DSTNAME); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.DSTNAME, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.DSTNAME); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string DBACODE
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.DBACODE); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.DBACODE, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.DBACODE); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? CHARGE
		{
			get { return base.GetSystemInt32(CablesMetadata.ColumnNames.CHARGE); }
			set { if (base.SetSystemInt32(CablesMetadata.ColumnNames.CHARGE, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CHARGE); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? UPDATED
		{
			// UPDATED and every column after it have no query item and return null from
			// QueryItemFromName.
			get { return base.GetSystemBoolean(CablesMetadata.ColumnNames.UPDATED); }
			set { if (base.SetSystemBoolean(CablesMetadata.ColumnNames.UPDATED, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.UPDATED); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Comment1
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Comment1); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Comment1, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Comment1); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Comment2
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Comment2); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Comment2, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Comment2); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Type
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.Type); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.Type, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.Type); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string NominalCrossSection
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.NominalCrossSection); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.NominalCrossSection, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.NominalCrossSection); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ColorCode
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ColorCode); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ColorCode, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ColorCode); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ProductInformation1
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ProductInformation1); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ProductInformation1, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ProductInformation1); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ProductInformation2
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ProductInformation2); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ProductInformation2, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ProductInformation2); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ContactPin
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.ContactPin); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.ContactPin, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.ContactPin); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CoreColorCode
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.CoreColorCode); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.CoreColorCode, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.CoreColorCode); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string PartNo1
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.PartNo1); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.PartNo1, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.PartNo1); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string PartNo2
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.PartNo2); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.PartNo2, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.PartNo2); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string MolexOrderNo
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.MolexOrderNo); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.MolexOrderNo, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.MolexOrderNo); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string MolexPinsetNo
		{
			get { return base.GetSystemString(CablesMetadata.ColumnNames.MolexPinsetNo); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.MolexPinsetNo, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.MolexPinsetNo); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string TicoPartNo
		{
			// The last column, at ordinal 124. A new column would take ordinal 125 in
			// CablesMetadata.
			get { return base.GetSystemString(CablesMetadata.ColumnNames.TicoPartNo); }
			set { if (base.SetSystemString(CablesMetadata.ColumnNames.TicoPartNo, value)) this.OnPropertyChanged(CablesMetadata.PropertyNames.TicoPartNo); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CablesMetadata.Meta(); }
		}
		#endregion
	}


	/// <summary>
	/// Collection of Cables rows. Its query is cached in one field shared by Query, Load and
	/// GetDynamicQuery.
	/// </summary>
	[Serializable]
	public abstract class esCablesCollection : esEntityCollection<Cables>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CablesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "CablesCollection";
		}

		[Browsable(false)]
		public CablesQuery Query
		{
			get
			{
				// Created once with InitQuery applied. Later reads return the same instance and
				// keep any conditions already added.
				if (this.query == null)
				{
					this.query = new CablesQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		public bool Load(CablesQuery query)
		{
			// The caller's query replaces the cached one before it is initialized, so Query then
			// returns the caller's instance.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Returns the same cached field as Query, so the framework runs whatever conditions were
		/// built there.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CablesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(CablesQuery query)
		{
			// Loaded rows are delivered into this collection through OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// When lazy loading is disabled in configuration, the query is forced to be non-lazy.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// An explicit connection on the query is kept. The collection's connection applies
			// only when the query has none.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Throws InvalidCastException for any query that is not a CablesQuery.
			this.InitQuery((CablesQuery)query);
		}

		private CablesQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esCablesQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CablesMetadata.Meta(); }
		}

		/// <summary>
		/// Only the columns listed here resolve by name; every other column returns null. For
		/// example, CableDesg, Location, StrandCount, Ordinal, ToIOCOUNT, UPDATED and all later
		/// columns return null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "CableGuid": return this.CableGuid;
				case "ID": return this.ID;
				case "Number": return this.Number;
				case "FromSys": return this.FromSys;
				case "FromLocation": return this.FromLocation;
				case "ToSys": return this.ToSys;
				case "ToLocation": return this.ToLocation;
				case "SystemOri": return this.SystemOri;
				case "SystemDest": return this.SystemDest;
				case "Conn": return this.Conn;
				case "Strand": return this.Strand;
				case "IsBackBone": return this.IsBackBone;
				case "NO": return this.NO;
				case "SRLGUID": return this.SRLGUID;
				case "DSTGUID": return this.DSTGUID;
				case "LINK": return this.LINK;
				case "DIAMETER": return this.DIAMETER;
				case "Description": return this.Description;
				case "Tag": return this.Tag;
				case "CircuitUID": return this.CircuitUID;
				case "SYSSRCID": return this.SYSSRCID;
				case "SYSDSTID": return this.SYSDSTID;
				case "LINELENGHT": return this.LINELENGHT;
				case "LINKS": return this.LINKS;
				case "REVCOUNT": return this.REVCOUNT;
				case "PAIRS": return this.PAIRS;
				case "IOCOUNT": return this.IOCOUNT;
				case "PRODUCER": return this.PRODUCER;
				case "SRLMSHGUID": return this.SRLMSHGUID;
				case "DSTMSHGUID": return this.DSTMSHGUID;
				case "CABLEKIND": return this.CABLEKIND;
				case "SRLMDFGUID": return this.SRLMDFGUID;
				case "SRLMDFPOS": return this.SRLMDFPOS;
				case "SRLMDFUPD": return this.SRLMDFUPD;
				case "DSTMDFGUID": return this.DSTMDFGUID;
				case "DSTMDFPOS": return this.DSTMDFPOS;
				case "DSTMDFUPD": return this.DSTMDFUPD;
				case "CABLETYPEGUID": return this.CABLETYPEGUID;
				case "ABCNO": return this.ABCNO;
				case "CREATIONDATE": return this.CREATIONDATE;
				case "NAME": return this.NAME;
				case "DSTSRLNAME": return this.DSTSRLNAME;
				case "DSTNAME": return this.DSTNAME;
				case "DBACODE": return this.DBACODE;
				case "CHARGE": return this.CHARGE;
				default: return null;
			}
		}

		/// <summary>
		/// Each property returns a new query item on every read. Its esSystemType must match the
		/// type registered for the column in CablesMetadata.
		/// </summary>
		public esQueryItem CableGuid { get { return new esQueryItem(this, CablesMetadata.ColumnNames.CableGuid, esSystemType.Guid); } }
		/// <summary>
		/// Typed Int64 to match the bigint ID column.
		/// </summary>
		public esQueryItem ID { get { return new esQueryItem(this, CablesMetadata.ColumnNames.ID, esSystemType.Int64); } }
		public esQueryItem Number { get { return new esQueryItem(this, CablesMetadata.ColumnNames.Number, esSystemType.String); } }
		public esQueryItem FromSys { get { return new esQueryItem(this, CablesMetadata.ColumnNames.FromSys, esSystemType.String); } }
		public esQueryItem FromLocation { get { return new esQueryItem(this, CablesMetadata.ColumnNames.FromLocation, esSystemType.String); } }
		public esQueryItem ToSys { get { return new esQueryItem(this, CablesMetadata.ColumnNames.ToSys, esSystemType.String); } }
		public esQueryItem ToLocation { get { return new esQueryItem(this, CablesMetadata.ColumnNames.ToLocation, esSystemType.String); } }
		public esQueryItem SystemOri { get { return new esQueryItem(this, CablesMetadata.ColumnNames.SystemOri, esSystemType.String); } }
		public esQueryItem SystemDest { get { return new esQueryItem(this, CablesMetadata.ColumnNames.SystemDest, esSystemType.String); } }
		public esQueryItem Conn { get { return new esQueryItem(this, CablesMetadata.ColumnNames.Conn, esSystemType.Int32); } }
		public esQueryItem Strand { get { return new esQueryItem(this, CablesMetadata.ColumnNames.Strand, esSystemType.Int32); } }
		public esQueryItem IsBackBone { get { return new esQueryItem(this, CablesMetadata.ColumnNames.IsBackBone, esSystemType.Boolean); } }
		public esQueryItem NO { get { return new esQueryItem(this, CablesMetadata.ColumnNames.NO, esSystemType.String); } }
		public esQueryItem SRLGUID { get { return new esQueryItem(this, CablesMetadata.ColumnNames.SRLGUID, esSystemType.Guid); } }
		public esQueryItem DSTGUID { get { return new esQueryItem(this, CablesMetadata.ColumnNames.DSTGUID, esSystemType.Guid); } }
		public esQueryItem LINK { get { return new esQueryItem(this, CablesMetadata.ColumnNames.LINK, esSystemType.Boolean); } }
		public esQueryItem DIAMETER { get { return new esQueryItem(this, CablesMetadata.ColumnNames.DIAMETER, esSystemType.Decimal); } }
		public esQueryItem Description { get { return new esQueryItem(this, CablesMetadata.ColumnNames.Description, esSystemType.String); } }
		public esQueryItem Tag { get { return new esQueryItem(this, CablesMetadata.ColumnNames.Tag, esSystemType.String); } }
		public esQueryItem CircuitUID { get { return new esQueryItem(this, CablesMetadata.ColumnNames.CircuitUID, esSystemType.Guid); } }
		public esQueryItem SYSSRCID { get { return new esQueryItem(this, CablesMetadata.ColumnNames.SYSSRCID, esSystemType.Int32); } }
		public esQueryItem SYSDSTID { get { return new esQueryItem(this, CablesMetadata.ColumnNames.SYSDSTID, esSystemType.Int32); } }
		public esQueryItem LINELENGHT { get { return new esQueryItem(this, CablesMetadata.ColumnNames.LINELENGHT, esSystemType.Decimal); } }
		public esQueryItem LINKS { get { return new esQueryItem(this, CablesMetadata.ColumnNames.LINKS, esSystemType.Int32); } }
		public esQueryItem REVCOUNT { get { return new esQueryItem(this, CablesMetadata.ColumnNames.REVCOUNT, esSystemType.Int32); } }
		public esQueryItem PAIRS { get { return new esQueryItem(this, CablesMetadata.ColumnNames.PAIRS, esSystemType.Int32); } }
		public esQueryItem IOCOUNT { get { return new esQueryItem(this, CablesMetadata.ColumnNames.IOCOUNT, esSystemType.Int32); } }
		public esQueryItem PRODUCER { get { return new esQueryItem(this, CablesMetadata.ColumnNames.PRODUCER, esSystemType.String); } }
		public esQueryItem SRLMSHGUID { get { return new esQueryItem(this, CablesMetadata.ColumnNames.SRLMSHGUID, esSystemType.Guid); } }
		public esQueryItem DSTMSHGUID { get { return new esQueryItem(this, CablesMetadata.ColumnNames.DSTMSHGUID, esSystemType.Guid); } }
		public esQueryItem CABLEKIND { get { return new esQueryItem(this, CablesMetadata.ColumnNames.CABLEKIND, esSystemType.Int32); } }
		public esQueryItem SRLMDFGUID { get { return new esQueryItem(this, CablesMetadata.ColumnNames.SRLMDFGUID, esSystemType.Guid); } }
		public esQueryItem SRLMDFPOS { get { return new esQueryItem(this, CablesMetadata.ColumnNames.SRLMDFPOS, esSystemType.Int32); } }
		public esQueryItem SRLMDFUPD { get { return new esQueryItem(this, CablesMetadata.ColumnNames.SRLMDFUPD, esSystemType.Boolean); } }
		public esQueryItem DSTMDFGUID { get { return new esQueryItem(this, CablesMetadata.ColumnNames.DSTMDFGUID, esSystemType.Guid); } }
		public esQueryItem DSTMDFPOS { get { return new esQueryItem(this, CablesMetadata.ColumnNames.DSTMDFPOS, esSystemType.Int32); } }
		public esQueryItem DSTMDFUPD { get { return new esQueryItem(this, CablesMetadata.ColumnNames.DSTMDFUPD, esSystemType.Boolean); } }
		public esQueryItem CABLETYPEGUID { get { return new esQueryItem(this, CablesMetadata.ColumnNames.CABLETYPEGUID, esSystemType.Guid); } }
		public esQueryItem ABCNO { get { return new esQueryItem(this, CablesMetadata.ColumnNames.ABCNO, esSystemType.String); } }
		/// <summary>
		/// Typed DateTime to match the datetime column. Comparisons therefore carry the datetime
		/// range limits.
		/// </summary>
		public esQueryItem CREATIONDATE { get { return new esQueryItem(this, CablesMetadata.ColumnNames.CREATIONDATE, esSystemType.DateTime); } }
		public esQueryItem NAME { get { return new esQueryItem(this, CablesMetadata.ColumnNames.NAME, esSystemType.String); } }
		public esQueryItem DSTSRLNAME { get { return new esQueryItem(this, CablesMetadata.ColumnNames.DSTSRLNAME, esSystemType.String); } }
		public esQueryItem DSTNAME { get { return new esQueryItem(this, CablesMetadata.ColumnNames.DSTNAME, esSystemType.String); } }
		public esQueryItem DBACODE { get { return new esQueryItem(this, CablesMetadata.ColumnNames.DBACODE, esSystemType.String); } }
		public esQueryItem CHARGE { get { return new esQueryItem(this, CablesMetadata.ColumnNames.CHARGE, esSystemType.Int32); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("Cables")]
	public partial class Cables : esCables
	{
		public Cables()
		{
			// Assigned even when ProjectConnection.Name is null, whereas CablesQuery skips a null
			// name.
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public override esEntity CreateInstance()
		{
			return new Cables();
		}

		#region Custom

		/// <summary>
		/// True when GetColumn returns null for columnName. The name is passed as given and is not
		/// checked against ColumnNames.
		/// </summary>
		public bool IsNullColumn(string columnName)
		{
			return this.GetColumn(columnName) == null;
		}

		#endregion
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("CablesCollection")]
	public partial class CablesCollection : esCablesCollection, IEnumerable<Cables>
	{
		public CablesCollection()
		{
			// New collections bind to the project connection by name, read at construction time.
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public CablesCollection(esConnectionElement conn)
		{
			// Only conn.Name is copied, replacing the default. A null conn throws
			// NullReferenceException.
			base.es.Connection.Name = conn.Name;
		}

		#region Custom

		/// <summary>
		/// Loads backbone cables whose FromLocation starts with location followed by a dash. For
		/// "B1" this matches "B1-01" but not "B1" or "B10-1". A null location becomes "-%". Any %
		/// or _ inside location act as wildcards.
		/// </summary>
		public static CablesCollection GetCollection_BackBones_by_Location(string location)
		{
			CablesCollection coll = new CablesCollection();
			// Both conditions apply together, and IsBackBone must be exactly true.
			coll.Query.Where(coll.Query.IsBackBone == true, coll.Query.FromLocation.Like(location + "-%"));
			coll.Query.Load();
			return coll;
		}

		/// <summary>
		/// The same as the FromLocation search, but matched on ToLocation. For "B1" this matches
		/// "B1-A" but not "B1A".
		/// </summary>
		public static CablesCollection GetCollection_BackBones_by_ToLocation(string location)
		{
			CablesCollection coll = new CablesCollection();
			coll.Query.Where(coll.Query.IsBackBone == true, coll.Query.ToLocation.Like(location + "-%"));
			coll.Query.Load();
			return coll;
		}

		/// <summary>
		/// Loads backbone cables whose Number starts with prefix, in ascending Number order. A null
		/// prefix becomes "%" and matches every non-null Number.
		/// </summary>
		public static CablesCollection GetCollection_BackBones_acddc(string prefix)
		{
			CablesCollection coll = new CablesCollection();
			coll.Query.Where(coll.Query.IsBackBone == true, coll.Query.Number.Like(prefix + "%"));
			// Ordered by the database as strings, so "C10" comes before "C2".
			coll.Query.OrderBy(coll.Query.Number.Ascending);
			coll.Query.Load();
			return coll;
		}

		/// <summary>
		/// Attaches every entity of collection to this one. ToList takes a snapshot first, so the
		/// source is not enumerated while attaching.
		/// </summary>
		public void Combine(CablesCollection collection)
		{
			foreach (Cables entity in collection.ToList())
				this.AttachEntity(entity);
		}

		/// <summary>
		/// Copies the collection into a list on every call and scans it. Returns -1 when entity is
		/// absent.
		/// </summary>
		public int IndexOf(Cables entity)
		{
			return this.ToList().IndexOf(entity);
		}

		/// <summary>
		/// The largest OverallDiameter, with null counting as 0. An empty collection gives 0. For
		/// diameters {null, 12.5, 8} the result is 12.5. The decimal is converted to double, which
		/// can round long fractions.
		/// </summary>
		public double GetMaxWidth()
		{
			return (double)this.Select(e => e.OverallDiameter ?? 0m).DefaultIfEmpty(0m).Max();
		}

		#endregion
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class CablesQuery : esCablesQuery
	{
		public CablesQuery()
		{
			// A null project connection name leaves the query's connection name unset. InitQuery
			// then supplies the collection's connection.
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
		}

		public CablesQuery(string joinAlias)
		{
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
			// The alias names this query when it takes part in a join, so two CablesQuery
			// instances in one join can be told apart.
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "CablesQuery";
		}
	}

	[Serializable]
	public partial class CablesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Column metadata in ordinal order 0 to 124. Ordinals must stay unique and match each
		/// column's position.
		/// </summary>
		protected CablesMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("CableGuid", 0, typeof(System.Guid), esSystemType.Guid);
			// The primary key, not nullable. All other columns set IsNullable.
			col.PropertyName = "CableGuid"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
			col = new esColumnMetadata("ID", 1, typeof(System.Int64), esSystemType.Int64);
			col.PropertyName = "ID"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Number", 2, typeof(System.String), esSystemType.String);
			// Strings record a maximum of 255 characters.
			col.PropertyName = "Number"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CableDesg", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "CableDesg"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Location", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = "Location"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("FromSys", 5, typeof(System.String), esSystemType.String);
			col.PropertyName = "FromSys"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("FromType", 6, typeof(System.String), esSystemType.String);
			col.PropertyName = "FromType"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("FromPort", 7, typeof(System.String), esSystemType.String);
			col.PropertyName = "FromPort"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("FromConn", 8, typeof(System.String), esSystemType.String);
			col.PropertyName = "FromConn"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("FromLocation", 9, typeof(System.String), esSystemType.String);
			col.PropertyName = "FromLocation"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ToSys", 10, typeof(System.String), esSystemType.String);
			col.PropertyName = "ToSys"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ToType", 11, typeof(System.String), esSystemType.String);
			col.PropertyName = "ToType"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ToPort", 12, typeof(System.String), esSystemType.String);
			col.PropertyName = "ToPort"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ToConn", 13, typeof(System.String), esSystemType.String);
			col.PropertyName = "ToConn"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ToLocation", 14, typeof(System.String), esSystemType.String);
			col.PropertyName = "ToLocation"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("SystemOri", 15, typeof(System.String), esSystemType.String);
			col.PropertyName = "SystemOri"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("SystemDest", 16, typeof(System.String), esSystemType.String);
			col.PropertyName = "SystemDest"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Conn", 17, typeof(System.Int32), esSystemType.Int32);
			// Int32 columns record a precision of 10, the digit count of 2147483647.
			col.PropertyName = "Conn"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Strand", 18, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Strand"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("StrandCount", 19, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "StrandCount"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Ordinal", 20, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Ordinal"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Extra", 21, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Extra"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Total", 22, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Total"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Priority", 23, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Priority"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("IsEtc", 24, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "IsEtc"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("End1Name", 25, typeof(System.String), esSystemType.String);
			col.PropertyName = "End1Name"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("End2Name", 26, typeof(System.String), esSystemType.String);
			col.PropertyName = "End2Name"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("EqptIpOri", 27, typeof(System.String), esSystemType.String);
			col.PropertyName = "EqptIpOri"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("EqptIpDest", 28, typeof(System.String), esSystemType.String);
			col.PropertyName = "EqptIpDest"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("IsVariable", 29, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "IsVariable"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("IsPhots", 30, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "IsPhots"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("cCable", 31, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "cCable"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("LinkedCable", 32, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "LinkedCable"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("PowerOn", 33, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "PowerOn"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("IsBackBone", 34, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "IsBackBone"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("PortStart", 35, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "PortStart"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("PortEnd", 36, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "PortEnd"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("SheetName", 37, typeof(System.String), esSystemType.String);
			col.PropertyName = "SheetName"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ToSheetName", 38, typeof(System.String), esSystemType.String);
			col.PropertyName = "ToSheetName"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("LayerName", 39, typeof(System.String), esSystemType.String);
			col.PropertyName = "LayerName"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ConnectionElementId", 40, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "ConnectionElementId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("VerificationCellString", 41, typeof(System.String), esSystemType.String);
			col.PropertyName = "VerificationCellString"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("NO", 42, typeof(System.String), esSystemType.String);
			col.PropertyName = "NO"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("SRLGUID", 43, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "SRLGUID"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("DSTGUID", 44, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "DSTGUID"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("LINK", 45, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "LINK"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("DIAMETER", 46, typeof(System.Decimal), esSystemType.Decimal);
			// Decimal columns carry no precision or scale in this metadata.
			col.PropertyName = "DIAMETER"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("CId", 47, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "CId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("VersionId", 48, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "VersionId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Cable", 49, typeof(System.String), esSystemType.String);
			col.PropertyName = "Cable"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Description", 50, typeof(System.String), esSystemType.String);
			col.PropertyName = "Description"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CSize", 51, typeof(System.String), esSystemType.String);
			col.PropertyName = "CSize"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Cores", 52, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Cores"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("ManufaturerId", 53, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "ManufaturerId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Manufacturer", 54, typeof(System.String), esSystemType.String);
			col.PropertyName = "Manufacturer"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("StyleId", 55, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "StyleId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Style", 56, typeof(System.String), esSystemType.String);
			col.PropertyName = "Style"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Imperial", 57, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "Imperial"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Topology", 58, typeof(System.String), esSystemType.String);
			col.PropertyName = "Topology"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Insulation", 59, typeof(System.String), esSystemType.String);
			col.PropertyName = "Insulation"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Comment", 60, typeof(System.String), esSystemType.String);
			col.PropertyName = "Comment"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Weight", 61, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "Weight"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("WeightUnit", 62, typeof(System.String), esSystemType.String);
			col.PropertyName = "WeightUnit"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("MinBendingRadius", 63, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "MinBendingRadius"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("OverallDiameter", 64, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "OverallDiameter"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("VoltageRating", 65, typeof(System.String), esSystemType.String);
			col.PropertyName = "VoltageRating"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("StockCode", 66, typeof(System.String), esSystemType.String);
			col.PropertyName = "StockCode"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Generated", 67, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "Generated"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Tag", 68, typeof(System.String), esSystemType.String);
			col.PropertyName = "Tag"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CableId", 69, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "CableId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitUID", 70, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "CircuitUID"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("TFS_QRLink", 71, typeof(System.String), esSystemType.String);
			col.PropertyName = "TFS_QRLink"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Item_Zone", 72, typeof(System.String), esSystemType.String);
			col.PropertyName = "Item_Zone"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Item_Area", 73, typeof(System.String), esSystemType.String);
			col.PropertyName = "Item_Area"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("FromArea", 74, typeof(System.String), esSystemType.String);
			col.PropertyName = "FromArea"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ToArea", 75, typeof(System.String), esSystemType.String);
			col.PropertyName = "ToArea"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BuildOperation", 76, typeof(System.String), esSystemType.String);
			col.PropertyName = "BuildOperation"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("FunctionType", 77, typeof(System.String), esSystemType.String);
			col.PropertyName = "FunctionType"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Reserved1", 78, typeof(System.String), esSystemType.String);
			col.PropertyName = "Reserved1"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Reserved2", 79, typeof(System.String), esSystemType.String);
			col.PropertyName = "Reserved2"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Reserved3", 80, typeof(System.String), esSystemType.String);
			col.PropertyName = "Reserved3"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Reserved4", 81, typeof(System.String), esSystemType.String);
			col.PropertyName = "Reserved4"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Reserved5", 82, typeof(System.String), esSystemType.String);
			col.PropertyName = "Reserved5"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitStatus", 83, typeof(System.Int32), esSystemType.Int32);
			// The int backing the CircuitStatus enum property.
			col.PropertyName = "CircuitStatus"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("SYSSRCID", 84, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "SYSSRCID"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("SYSDSTID", 85, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "SYSDSTID"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("LINELENGHT", 86, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "LINELENGHT"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("LINKS", 87, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "LINKS"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("REVCOUNT", 88, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "REVCOUNT"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("PAIRS", 89, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "PAIRS"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("IOCOUNT", 90, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "IOCOUNT"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("ToIOCOUNT", 91, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "ToIOCOUNT"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("PRODUCER", 92, typeof(System.String), esSystemType.String);
			col.PropertyName = "PRODUCER"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("SRLMSHGUID", 93, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "SRLMSHGUID"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("DSTMSHGUID", 94, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "DSTMSHGUID"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("CABLEKIND", 95, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "CABLEKIND"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("SRLMDFGUID", 96, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "SRLMDFGUID"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("SRLMDFPOS", 97, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "SRLMDFPOS"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("SRLMDFUPD", 98, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "SRLMDFUPD"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("DSTMDFGUID", 99, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "DSTMDFGUID"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("DSTMDFPOS", 100, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "DSTMDFPOS"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("DSTMDFUPD", 101, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "DSTMDFUPD"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("CABLETYPEGUID", 102, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "CABLETYPEGUID"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("ABCNO", 103, typeof(System.String), esSystemType.String);
			col.PropertyName = "ABCNO"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CREATIONDATE", 104, typeof(System.DateTime), esSystemType.DateTime);
			// The column is DateTime and maps to SQL Server datetime in the provider map.
			col.PropertyName = "CREATIONDATE"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("NAME", 105, typeof(System.String), esSystemType.String);
			col.PropertyName = "NAME"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("DSTSRLNAME", 106, typeof(System.String), esSystemType.String);
			col.PropertyName = "DSTSRLNAME"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("DSTNAME", 107, typeof(System.String), esSystemType.String);
			col.PropertyName = "DSTNAME"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("DBACODE", 108, typeof(System.String), esSystemType.String);
			col.PropertyName = "DBACODE"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CHARGE", 109, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "CHARGE"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("UPDATED", 110, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "UPDATED"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Comment1", 111, typeof(System.String), esSystemType.String);
			col.PropertyName = "Comment1"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Comment2", 112, typeof(System.String), esSystemType.String);
			col.PropertyName = "Comment2"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Type", 113, typeof(System.String), esSystemType.String);
			col.PropertyName = "Type"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("NominalCrossSection", 114, typeof(System.String), esSystemType.String);
			col.PropertyName = "NominalCrossSection"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ColorCode", 115, typeof(System.String), esSystemType.String);
			col.PropertyName = "ColorCode"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ProductInformation1", 116, typeof(System.String), esSystemType.String);
			col.PropertyName = "ProductInformation1"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ProductInformation2", 117, typeof(System.String), esSystemType.String);
			col.PropertyName = "ProductInformation2"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ContactPin", 118, typeof(System.String), esSystemType.String);
			col.PropertyName = "ContactPin"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CoreColorCode", 119, typeof(System.String), esSystemType.String);
			col.PropertyName = "CoreColorCode"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("PartNo1", 120, typeof(System.String), esSystemType.String);
			col.PropertyName = "PartNo1"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("PartNo2", 121, typeof(System.String), esSystemType.String);
			col.PropertyName = "PartNo2"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("MolexOrderNo", 122, typeof(System.String), esSystemType.String);
			col.PropertyName = "MolexOrderNo"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("MolexPinsetNo", 123, typeof(System.String), esSystemType.String);
			col.PropertyName = "MolexPinsetNo"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("TicoPartNo", 124, typeof(System.String), esSystemType.String);
			// The last ordinal. A new column goes after it as 125, with matching entries in
			// ColumnNames, PropertyNames and the type map.
			col.PropertyName = "TicoPartNo"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
		}
		#endregion

		static public CablesMetadata Meta()
		{
			// Reading the static meta field forces the static initializers, so the registration
			// has run before this returns.
			return meta;
		}

		public Guid DataID
		{
			get { return base.m_dataID; }
		}

		public bool MultiProviderMode
		{
			get { return true; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base.m_columns; }
		}

		#region ColumnNames

		/// <summary>
		/// Each value must equal the database column name exactly, because the getters and setters
		/// look columns up by these strings.
		/// </summary>
		public class ColumnNames
		{
			public const string CableGuid = "CableGuid";
			public const string ID = "ID";
			public const string Number = "Number";
			public const string CableDesg = "CableDesg";
			public const string Location = "Location";
			public const string FromSys = "FromSys";
			public const string FromType = "FromType";
			public const string FromPort = "FromPort";
			public const string FromConn = "FromConn";
			public const string FromLocation = "FromLocation";
			public const string ToSys = "ToSys";
			public const string ToType = "ToType";
			public const string ToPort = "ToPort";
			public const string ToConn = "ToConn";
			public const string ToLocation = "ToLocation";
			public const string SystemOri = "SystemOri";
			public const string SystemDest = "SystemDest";
			public const string Conn = "Conn";
			public const string Strand = "Strand";
			public const string StrandCount = "StrandCount";
			public const string Ordinal = "Ordinal";
			public const string Extra = "Extra";
			public const string Total = "Total";
			public const string Priority = "Priority";
			public const string IsEtc = "IsEtc";
			public const string End1Name = "End1Name";
			public const string End2Name = "End2Name";
			public const string EqptIpOri = "EqptIpOri";
			public const string EqptIpDest = "EqptIpDest";
			public const string IsVariable = "IsVariable";
			public const string IsPhots = "IsPhots";
			public const string cCable = "cCable";
			public const string LinkedCable = "LinkedCable";
			public const string PowerOn = "PowerOn";
			public const string IsBackBone = "IsBackBone";
			public const string PortStart = "PortStart";
			public const string PortEnd = "PortEnd";
			public const string SheetName = "SheetName";
			public const string ToSheetName = "ToSheetName";
			public const string LayerName = "LayerName";
			public const string ConnectionElementId = "ConnectionElementId";
			public const string VerificationCellString = "VerificationCellString";
			public const string NO = "NO";
			public const string SRLGUID = "SRLGUID";
			public const string DSTGUID = "DSTGUID";
			public const string LINK = "LINK";
			public const string DIAMETER = "DIAMETER";
			public const string CId = "CId";
			public const string VersionId = "VersionId";
			public const string Cable = "Cable";
			public const string Description = "Description";
			public const string CSize = "CSize";
			public const string Cores = "Cores";
			public const string ManufaturerId = "ManufaturerId";
			public const string Manufacturer = "Manufacturer";
			public const string StyleId = "StyleId";
			public const string Style = "Style";
			public const string Imperial = "Imperial";
			public const string Topology = "Topology";
			public const string Insulation = "Insulation";
			public const string Comment = "Comment";
			public const string Weight = "Weight";
			public const string WeightUnit = "WeightUnit";
			public const string MinBendingRadius = "MinBendingRadius";
			public const string OverallDiameter = "OverallDiameter";
			public const string VoltageRating = "VoltageRating";
			public const string StockCode = "StockCode";
			public const string Generated = "Generated";
			public const string Tag = "Tag";
			public const string CableId = "CableId";
			public const string CircuitUID = "CircuitUID";
			public const string TFS_QRLink = "TFS_QRLink";
			public const string Item_Zone = "Item_Zone";
			public const string Item_Area = "Item_Area";
			public const string FromArea = "FromArea";
			public const string ToArea = "ToArea";
			public const string BuildOperation = "BuildOperation";
			public const string FunctionType = "FunctionType";
			public const string Reserved1 = "Reserved1";
			public const string Reserved2 = "Reserved2";
			public const string Reserved3 = "Reserved3";
			public const string Reserved4 = "Reserved4";
			public const string Reserved5 = "Reserved5";
			public const string CircuitStatus = "CircuitStatus";
			public const string SYSSRCID = "SYSSRCID";
			public const string SYSDSTID = "SYSDSTID";
			public const string LINELENGHT = "LINELENGHT";
			public const string LINKS = "LINKS";
			public const string REVCOUNT = "REVCOUNT";
			public const string PAIRS = "PAIRS";
			public const string IOCOUNT = "IOCOUNT";
			public const string ToIOCOUNT = "ToIOCOUNT";
			public const string PRODUCER = "PRODUCER";
			public const string SRLMSHGUID = "SRLMSHGUID";
			public const string DSTMSHGUID = "DSTMSHGUID";
			public const string CABLEKIND = "CABLEKIND";
			public const string SRLMDFGUID = "SRLMDFGUID";
			public const string SRLMDFPOS = "SRLMDFPOS";
			public const string SRLMDFUPD = "SRLMDFUPD";
			public const string DSTMDFGUID = "DSTMDFGUID";
			public const string DSTMDFPOS = "DSTMDFPOS";
			public const string DSTMDFUPD = "DSTMDFUPD";
			public const string CABLETYPEGUID = "CABLETYPEGUID";
			public const string ABCNO = "ABCNO";
			public const string CREATIONDATE = "CREATIONDATE";
			public const string NAME = "NAME";
			public const string DSTSRLNAME = "DSTSRLNAME";
			public const string DSTNAME = "DSTNAME";
			public const string DBACODE = "DBACODE";
			public const string CHARGE = "CHARGE";
			public const string UPDATED = "UPDATED";
			public const string Comment1 = "Comment1";
			public const string Comment2 = "Comment2";
			public const string Type = "Type";
			public const string NominalCrossSection = "NominalCrossSection";
			public const string ColorCode = "ColorCode";
			public const string ProductInformation1 = "ProductInformation1";
			public const string ProductInformation2 = "ProductInformation2";
			public const string ContactPin = "ContactPin";
			public const string CoreColorCode = "CoreColorCode";
			public const string PartNo1 = "PartNo1";
			public const string PartNo2 = "PartNo2";
			public const string MolexOrderNo = "MolexOrderNo";
			public const string MolexPinsetNo = "MolexPinsetNo";
			public const string TicoPartNo = "TicoPartNo";
		}
		#endregion

		#region PropertyNames

		/// <summary>
		/// Names raised in change notifications. Here each equals its column name, so binding by
		/// either name gives the same key.
		/// </summary>
		public class PropertyNames
		{
			public const string CableGuid = "CableGuid";
			public const string ID = "ID";
			public const string Number = "Number";
			public const string CableDesg = "CableDesg";
			public const string Location = "Location";
			public const string FromSys = "FromSys";
			public const string FromType = "FromType";
			public const string FromPort = "FromPort";
			public const string FromConn = "FromConn";
			public const string FromLocation = "FromLocation";
			public const string ToSys = "ToSys";
			public const string ToType = "ToType";
			public const string ToPort = "ToPort";
			public const string ToConn = "ToConn";
			public const string ToLocation = "ToLocation";
			public const string SystemOri = "SystemOri";
			public const string SystemDest = "SystemDest";
			public const string Conn = "Conn";
			public const string Strand = "Strand";
			public const string StrandCount = "StrandCount";
			public const string Ordinal = "Ordinal";
			public const string Extra = "Extra";
			public const string Total = "Total";
			public const string Priority = "Priority";
			public const string IsEtc = "IsEtc";
			public const string End1Name = "End1Name";
			public const string End2Name = "End2Name";
			public const string EqptIpOri = "EqptIpOri";
			public const string EqptIpDest = "EqptIpDest";
			public const string IsVariable = "IsVariable";
			public const string IsPhots = "IsPhots";
			public const string cCable = "cCable";
			public const string LinkedCable = "LinkedCable";
			public const string PowerOn = "PowerOn";
			public const string IsBackBone = "IsBackBone";
			public const string PortStart = "PortStart";
			public const string PortEnd = "PortEnd";
			public const string SheetName = "SheetName";
			public const string ToSheetName = "ToSheetName";
			public const string LayerName = "LayerName";
			public const string ConnectionElementId = "ConnectionElementId";
			public const string VerificationCellString = "VerificationCellString";
			public const string NO = "NO";
			public const string SRLGUID = "SRLGUID";
			public const string DSTGUID = "DSTGUID";
			public const string LINK = "LINK";
			public const string DIAMETER = "DIAMETER";
			public const string CId = "CId";
			public const string VersionId = "VersionId";
			public const string Cable = "Cable";
			public const string Description = "Description";
			public const string CSize = "CSize";
			public const string Cores = "Cores";
			public const string ManufaturerId = "ManufaturerId";
			public const string Manufacturer = "Manufacturer";
			public const string StyleId = "StyleId";
			public const string Style = "Style";
			public const string Imperial = "Imperial";
			public const string Topology = "Topology";
			public const string Insulation = "Insulation";
			public const string Comment = "Comment";
			public const string Weight = "Weight";
			public const string WeightUnit = "WeightUnit";
			public const string MinBendingRadius = "MinBendingRadius";
			public const string OverallDiameter = "OverallDiameter";
			public const string VoltageRating = "VoltageRating";
			public const string StockCode = "StockCode";
			public const string Generated = "Generated";
			public const string Tag = "Tag";
			public const string CableId = "CableId";
			public const string CircuitUID = "CircuitUID";
			public const string TFS_QRLink = "TFS_QRLink";
			public const string Item_Zone = "Item_Zone";
			public const string Item_Area = "Item_Area";
			public const string FromArea = "FromArea";
			public const string ToArea = "ToArea";
			public const string BuildOperation = "BuildOperation";
			public const string FunctionType = "FunctionType";
			public const string Reserved1 = "Reserved1";
			public const string Reserved2 = "Reserved2";
			public const string Reserved3 = "Reserved3";
			public const string Reserved4 = "Reserved4";
			public const string Reserved5 = "Reserved5";
			public const string CircuitStatus = "CircuitStatus";
			public const string SYSSRCID = "SYSSRCID";
			public const string SYSDSTID = "SYSDSTID";
			public const string LINELENGHT = "LINELENGHT";
			public const string LINKS = "LINKS";
			public const string REVCOUNT = "REVCOUNT";
			public const string PAIRS = "PAIRS";
			public const string IOCOUNT = "IOCOUNT";
			public const string ToIOCOUNT = "ToIOCOUNT";
			public const string PRODUCER = "PRODUCER";
			public const string SRLMSHGUID = "SRLMSHGUID";
			public const string DSTMSHGUID = "DSTMSHGUID";
			public const string CABLEKIND = "CABLEKIND";
			public const string SRLMDFGUID = "SRLMDFGUID";
			public const string SRLMDFPOS = "SRLMDFPOS";
			public const string SRLMDFUPD = "SRLMDFUPD";
			public const string DSTMDFGUID = "DSTMDFGUID";
			public const string DSTMDFPOS = "DSTMDFPOS";
			public const string DSTMDFUPD = "DSTMDFUPD";
			public const string CABLETYPEGUID = "CABLETYPEGUID";
			public const string ABCNO = "ABCNO";
			public const string CREATIONDATE = "CREATIONDATE";
			public const string NAME = "NAME";
			public const string DSTSRLNAME = "DSTSRLNAME";
			public const string DSTNAME = "DSTNAME";
			public const string DBACODE = "DBACODE";
			public const string CHARGE = "CHARGE";
			public const string UPDATED = "UPDATED";
			public const string Comment1 = "Comment1";
			public const string Comment2 = "Comment2";
			public const string Type = "Type";
			public const string NominalCrossSection = "NominalCrossSection";
			public const string ColorCode = "ColorCode";
			public const string ProductInformation1 = "ProductInformation1";
			public const string ProductInformation2 = "ProductInformation2";
			public const string ContactPin = "ContactPin";
			public const string CoreColorCode = "CoreColorCode";
			public const string PartNo1 = "PartNo1";
			public const string PartNo2 = "PartNo2";
			public const string MolexOrderNo = "MolexOrderNo";
			public const string MolexPinsetNo = "MolexPinsetNo";
			public const string TicoPartNo = "TicoPartNo";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// A name other than "esDefault" throws KeyNotFoundException from the indexer. The null
			// branch is reached only if a null delegate was stored.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CablesMetadata))
			{
				if(CablesMetadata.mapDelegates == null)
				{
					CablesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (CablesMetadata.meta == null)
				{
					CablesMetadata.meta = new CablesMetadata();
				}

				// Bound to the meta instance created just above, so meta must be assigned first.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds and caches the provider map while the type initializes.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The entry is stored and returned under "esDefault" whatever mapName is. Only
			// "esDefault" is registered, so they match.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// SQL Server type names. Each must agree with the System type given to the same
				// column in the constructor.
				meta.AddTypeMap("CableGuid", new esTypeMap("uniqueidentifier", "System.Guid"));
				// bigint pairs with Int64. Mapping it to int would reject values above 2147483647.
				meta.AddTypeMap("ID", new esTypeMap("bigint", "System.Int64"));
				meta.AddTypeMap("Number", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableDesg", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Location", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FromSys", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FromType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FromPort", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FromConn", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FromLocation", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ToSys", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ToType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ToPort", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ToConn", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ToLocation", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SystemOri", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SystemDest", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Conn", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Strand", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("StrandCount", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Ordinal", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Extra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Total", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Priority", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("IsEtc", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("End1Name", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("End2Name", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EqptIpOri", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EqptIpDest", new esTypeMap("nvarchar", "System.String"));
				// bit pairs with Boolean. A nullable bit keeps null distinct from false.
				meta.AddTypeMap("IsVariable", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("IsPhots", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cCable", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("LinkedCable", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PowerOn", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("IsBackBone", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PortStart", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PortEnd", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("SheetName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ToSheetName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("LayerName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ConnectionElementId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("VerificationCellString", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("NO", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SRLGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DSTGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("LINK", new esTypeMap("bit", "System.Boolean"));
				// decimal is given without precision or scale.
				meta.AddTypeMap("DIAMETER", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("CId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("VersionId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cable", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Description", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CSize", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cores", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ManufaturerId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Manufacturer", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("StyleId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Style", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Imperial", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Topology", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Insulation", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comment", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Weight", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("WeightUnit", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("MinBendingRadius", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("OverallDiameter", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("VoltageRating", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("StockCode", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Generated", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Tag", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CircuitUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("TFS_QRLink", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Item_Zone", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Item_Area", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FromArea", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ToArea", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BuildOperation", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FunctionType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Reserved1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Reserved2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Reserved3", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Reserved4", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Reserved5", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CircuitStatus", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("SYSSRCID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("SYSDSTID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("LINELENGHT", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("LINKS", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("REVCOUNT", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PAIRS", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("IOCOUNT", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ToIOCOUNT", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PRODUCER", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SRLMSHGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DSTMSHGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("CABLEKIND", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("SRLMDFGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("SRLMDFPOS", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("SRLMDFUPD", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("DSTMDFGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DSTMDFPOS", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("DSTMDFUPD", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CABLETYPEGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("ABCNO", new esTypeMap("nvarchar", "System.String"));
				// datetime pairs with DateTime, with a lower limit of 1753 and about 3 ms
				// resolution.
				meta.AddTypeMap("CREATIONDATE", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("NAME", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DSTSRLNAME", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DSTNAME", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DBACODE", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CHARGE", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("UPDATED", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Comment1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comment2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Type", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("NominalCrossSection", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ColorCode", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ProductInformation1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ProductInformation2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ContactPin", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CoreColorCode", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PartNo1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PartNo2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("MolexOrderNo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("MolexPinsetNo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("TicoPartNo", new esTypeMap("nvarchar", "System.String"));

				// Reads and writes go to the same table. The name equals
				// CablesMetaData.TABLE_NAME.
				meta.Source = "Cables";
				meta.Destination = "Cables";

				// The procedure names handed to the provider for insert, update, delete, load-all
				// and key lookup.
				meta.spInsert = "proc_CablesInsert";
				meta.spUpdate = "proc_CablesUpdate";
				meta.spDelete = "proc_CablesDelete";
				meta.spLoadAll = "proc_CablesLoadAll";
				meta.spLoadByPrimaryKey = "proc_CablesLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static CablesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Runs during type initialization after meta and mapDelegates, which are declared above.
		/// Placing those fields after this line with initializers would reset what this call set.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}

	/// <summary>
	/// Name constants for callers. As const values they are compiled into each caller, so a change
	/// here takes effect only when callers are rebuilt.
	/// </summary>
	public static class CablesMetaData
	{
		/// <summary>
		/// Must equal the Source and Destination set in CablesMetadata.esDefault.
		/// </summary>
		public const string TABLE_NAME = "Cables";
		public const string NO = CablesMetadata.ColumnNames.NO;
		public const string SRLGUID = CablesMetadata.ColumnNames.SRLGUID;
		public const string DSTGUID = CablesMetadata.ColumnNames.DSTGUID;
		public const string LINK = CablesMetadata.ColumnNames.LINK;

		/// <summary>
		/// Property names rather than column names. For DIAMETER the two are the same string.
		/// </summary>
		public static class Entity
		{
			public const string DIAMETER = CablesMetadata.PropertyNames.DIAMETER;
		}
	}
}
