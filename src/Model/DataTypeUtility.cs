/*
 * Turns AUTOSAR data type descriptions into a data type on a system signal by calling
 * SystemSignalPatcher creation methods on the given model. AnalyzeDataTypeInformation branches on
 * the category of an application primitive type or on an array type, and both routes can end in
 * ExtractPrimitiveDataTypeProps, which reads data constraints from the model.
 * AnalyzeBaseTypeDefinition and AnalyzeBaseTypeDirectDefinition take a different route: they
 * choose the type from the base type encoding and a size in bits, which comes from the signal
 * length or from AnalyzeBaseTypeSizeDefinition. Incomplete or unsupported input is reported to the
 * shared ErrorRecordStore singleton instead of throwing. Some unsupported input is skipped with no
 * record at all.
 */
using System.Text;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.PA.EEC.ErrorHandling;
using ISystemSignal = GenTool_CsDataServerDomAsr.Iface.ISystemSignal;
using IARObject = GenTool_CsDataServerDomAsr4.Iface.IARObject;
using IDataConstr = GenTool_CsDataServerDomAsr4.Iface.IDataConstr;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
	/// <summary>
	/// Utility for handling data type information of Autosar data server
	/// </summary>
	
		internal sealed class DataTypeUtility
		{
	 
			/// <summary>
			/// Extracts the data type information of a <see cref="ISystemSignal"/>.
			/// </summary>
			/// <param name="systemSignal3"> The system signal. </param>
			/// <param name="autosarDataType4">autosar data type.</param>
			/// <param name="dataPrototype4"> Data prototype. </param>
		public static void AnalyzeDataTypeInformation(AutosarModel model, ISystemSignal systemSignal3, IAutosarDataType autosarDataType4, IDataPrototype dataPrototype4)
		{

			// The cast yields null for any non-primitive type, so this branch and the array check
			// below are separate tests. A type that is neither creates nothing and logs nothing. A
			// primitive type with no category specified is also skipped without a warning.
			IApplicationPrimitiveDataType applicationPrimitiveDataType = autosarDataType4 as IApplicationPrimitiveDataType;
			if (applicationPrimitiveDataType != null && applicationPrimitiveDataType.CategorySpecified)
			{
				// Category matching ignores case, so "boolean" and "Boolean" select the same
				// branch.
				if (applicationPrimitiveDataType.Category.Equals("BOOLEAN", System.StringComparison.InvariantCultureIgnoreCase))
				{					

					SystemSignalPatcher.CreateBooleanType(model, systemSignal3);
				}
				else if (applicationPrimitiveDataType.Category.Equals("STRING", System.StringComparison.InvariantCultureIgnoreCase))
				{
					// The string length comes from the system signal, not from the data type.
					// Without a length, no string type is created and only a warning is recorded.
					if(systemSignal3.LengthSpecified)
					{
                        SystemSignalPatcher.CreateStringType(model, systemSignal3, systemSignal3.Length.UnsignedValue);
					}
					else
					{
						StringBuilder warningText = new StringBuilder();
						warningText.AppendFormat("SystemSignal {0} found that does not specify length information", systemSignal3.AsrPath);
						// The warning is attached to the system signal, because the missing
						// information belongs to the signal.
						ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Warning(ErrorId.SystemSignalsLengthEmpty, warningText.ToString(), systemSignal3));	
					}
				}
				else if (applicationPrimitiveDataType.Category.Equals("VALUE", System.StringComparison.InvariantCultureIgnoreCase))
				{
					// A VALUE category without data definition properties creates no type and logs
					// no warning.
					if (applicationPrimitiveDataType.SwDataDefPropsSpecified)
					{
						ExtractPrimitiveDataTypeProps(model, systemSignal3, applicationPrimitiveDataType);
					}
				}
				else
				{
					StringBuilder warningText = new StringBuilder();
					// The message names the data prototype's path, but the record points at the
					// data type. This is the only use of dataPrototype4 in the method.
					warningText.AppendFormat("Category of data type of {0} is not eligible for data type determination", dataPrototype4.AsrPath);
					ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Warning(ErrorId.CategoryNotSupported, warningText.ToString(), applicationPrimitiveDataType));
				}
			}

			// This check runs whatever the primitive branch above did.
			IApplicationArrayDataType applicationArrayDataType = autosarDataType4 as IApplicationArrayDataType;
			if (applicationArrayDataType != null)
			{
				HandleMappingToArrayType(model, systemSignal3, applicationArrayDataType);
			}
		}

		/// <summary>
		/// Handles the mapping of a system signal to a data prototype of array data type.
		/// </summary>
		/// <param name="systemSignal3">The system signal.</param>
		/// <param name="applicationArrayDataType">Data type of data prototype.</param>
		static private void HandleMappingToArrayType(AutosarModel model, ISystemSignal systemSignal3, IApplicationArrayDataType applicationArrayDataType)
		{
			// An array without an element, an element without a type, or a primitive element type
			// without data definition properties is skipped silently.
			if (applicationArrayDataType.ElementSpecified)
			{
				IApplicationCompositeElementDataPrototype applicationCompositeElementDataPrototype = applicationArrayDataType.Element;
				
				if (applicationCompositeElementDataPrototype.TypeSpecified)
				{
					// The element's type reference is resolved through Object before the primitive
					// check.
					IApplicationDataType elementDataType = applicationCompositeElementDataPrototype.Type.Object;
					IApplicationPrimitiveDataType applicationPrimitiveDataType = elementDataType as IApplicationPrimitiveDataType;
					// Only a primitive element type is handled. Its constraints type the whole
					// signal, so the array's element count plays no part in the result.
					if(applicationPrimitiveDataType != null)
					{
						if (applicationPrimitiveDataType.SwDataDefPropsSpecified)
						{
							ExtractPrimitiveDataTypeProps(model, systemSignal3, applicationPrimitiveDataType);
						}
					}
					else
					{
						// Any other element type, such as a nested array or record, is reported as
						// a complex type and creates nothing.
						StringBuilder warningText = new StringBuilder();
						warningText.AppendFormat("Non-eligible complex data type {0} found in SenderReceiverToSignalMapping", elementDataType.AsrPath);
						ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Warning(ErrorId.ComplexDataTypesNotSupported, warningText.ToString(), elementDataType));
					}
				}
			}
		}

		private static void ExtractPrimitiveDataTypeProps(AutosarModel model, ISystemSignal systemSignal3, IApplicationPrimitiveDataType applicationPrimitiveDataType)
		{
			ISwDataDefProps swDataDefProps = applicationPrimitiveDataType.SwDataDefProps;
			// Every variant in the list is visited. Entries that are not
			// ISwDataDefPropsConditional are ignored. Each conditional variant with a constraint
			// triggers its own patcher call, in list order.
			foreach (IARObject iARObject in swDataDefProps.SwDataDefPropsVariantList)
			{
				ISwDataDefPropsConditional swDataDefPropsConditional = iARObject as ISwDataDefPropsConditional;
				if (swDataDefPropsConditional != null)
				{
					if (swDataDefPropsConditional.DataConstrSpecified)
					{
						IDataConstr dataConstr = swDataDefPropsConditional.DataConstr.Object;
                        // The constraint is looked up again in the model by its ASR path. When the
                        // model has no entry for that path, the variant is skipped without a
                        // warning.
                        DataConstr dataConstrFromModel = model.GetDataConstr(dataConstr.AsrPath);
                        if (dataConstrFromModel != null)
						{
                            // Real limits are tested before integer limits, so a constraint that
                            // satisfied both would become a real type. FloatDetected picks single
                            // precision; otherwise double precision is used.
                            if (dataConstrFromModel.LimitsAreRealNumbers())
							{
								SystemSignalPatcher.CreateRealTypeWithFiniteBounds(
									model,
									systemSignal3,
                                    (dataConstrFromModel.FloatDetected())
										? RealTypeEncodingEnum.eIEEE754SinglePrecisionFloatingPointFormat
										: RealTypeEncodingEnum.eIEEE754DoublePrecisionFloatingPointFormat,
                                    dataConstrFromModel.LowerLimit,
                                    dataConstrFromModel.UpperLimit);
							}
                            else if (dataConstrFromModel.LimitsAreIntegerNumbers())
							{
								// Integer constraints pass their lower and upper limits straight
								// through as manual bounds.
								SystemSignalPatcher.CreateIntegerTypeManualBounds(
									model,
									systemSignal3,
                                    dataConstrFromModel.LowerLimit,
                                    dataConstrFromModel.UpperLimit);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Analyzes the base type definition of a primitive data type.
		/// </summary>
		/// <param name="swBaseType4">The Swbase type definition. </param>
		/// <param name="systemSignal3">The System signal. </param>
		/// <param name="compuMethod4">Optional. A compu method for unit fixpoint calculation.</param>
		public static void AnalyzeBaseTypeDefinition(ISwBaseType swBaseType4, AutosarModel model, ISystemSignal systemSignal3, ICompuMethod compuMethod4)
		{
			// A swBaseType with no BaseTypeDefinition creates no type.
			IBaseTypeDefinition baseTypeDefinition = swBaseType4.BaseTypeDefinition;
			if (baseTypeDefinition != null)
			{
				AnalyzeBaseTypeDirectDefinition(baseTypeDefinition, swBaseType4, model, systemSignal3, compuMethod4);
			}
		}

		/// <summary>
		/// Analyzes the direct base type definition.
		/// </summary>
		/// <param name="baseTypeDefinition4">The data type definition by direct attributes. </param>
		/// <param name="swBaseType4">The SW base type.</param>
		/// <param name="systemSignal3">The System signal. </param>
		/// <param name="compuMethod4">Optional. The Compu method. </param>
		public static void AnalyzeBaseTypeDirectDefinition(IBaseTypeDefinition baseTypeDefinition4, ISwBaseType swBaseType4, AutosarModel model, ISystemSignal systemSignal3, ICompuMethod compuMethod4)
		{
			IBaseTypeDirectDefinition baseTypeDirectDefinition = baseTypeDefinition4 as IBaseTypeDirectDefinition;
			if (baseTypeDirectDefinition != null)
			{
				// baseSize stays 0 when the signal has no length and no size definition is
				// specified. The value 0 is then passed on to the patcher calls below.
				ulong baseSize = 0;
				// Positive management of the Lenght property
				if (systemSignal3.LengthSpecified)
				{
					// SwBaseType schema should always contain size in bit but there are indeed
					// some old ARXML generated with the old schema version.
					// In such cases it usually behaves as system signal length so the priority is:
					// 1) Choose system signal explicitly defined length (bit)
					// 2) Choose SwBase rule if the system signal length is not defined
					baseSize = systemSignal3.Length.UnsignedValue;
				}
				// Normal procedure
				else if(baseTypeDirectDefinition.BaseTypeSizeDefintionTypeSpecified)
				{
					// This returns 0 after logging an error when the category or size attribute
					// does not match, so baseSize can also be 0 here.
					baseSize = AnalyzeBaseTypeSizeDefinition(swBaseType4, baseTypeDirectDefinition);
				}
				
				// Encodings are compared ignoring case. The branches marked not supported, and any
				// value not listed, create no type and log nothing.
				if (baseTypeDirectDefinition.BaseTypeEncodingSpecified)
				{
					string value = baseTypeDirectDefinition.BaseTypeEncoding;
					if (value.Equals("1C", System.StringComparison.InvariantCultureIgnoreCase))
					{
						// Not supported
					}
					else if (value.Equals("2C", System.StringComparison.InvariantCultureIgnoreCase))
					{
						if (compuMethod4 != null)
						{
							// With a compu method, the signed type is built from that method
							// together with baseSize. Without one, bounds are derived
							// automatically from baseSize. For example, 2C with baseSize 8 and no
							// compu method calls CreateSignedIntegerTypeAutomaticBounds with 8.
							SystemSignalPatcher.CreateSignedIntegerType(model, systemSignal3, compuMethod4, baseSize);
						}
						else
						{
							SystemSignalPatcher.CreateSignedIntegerTypeAutomaticBounds(model, systemSignal3, baseSize);
						}
					}
					else if (value.Equals("BCD-P", System.StringComparison.InvariantCultureIgnoreCase))
					{
						// Not supported
					}
					else if (value.Equals("DSP-FRACTIONAL", System.StringComparison.InvariantCultureIgnoreCase))
					{
						// Not supported
					}
					else if (value.Equals("SM", System.StringComparison.InvariantCultureIgnoreCase))
					{
						// Not supported
					}
					else if (value.Equals("IEEE754", System.StringComparison.InvariantCultureIgnoreCase))
					{
						if (compuMethod4 != null)
						{
							// Only a baseSize of exactly 32 selects single precision. Any other
							// value, including 64, 16 or an unresolved 0, selects double
							// precision. For example, a signal length of 32 gives single
							// precision, and no length with no size definition gives double.
							SystemSignalPatcher.CreateRealTypeWithFiniteBounds(model, systemSignal3, (baseSize == 32) 
								? RealTypeEncodingEnum.eIEEE754SinglePrecisionFloatingPointFormat 
								: RealTypeEncodingEnum.eIEEE754DoublePrecisionFloatingPointFormat, 
								compuMethod4);
						}
						else
						{
							// Without a compu method there are no limits to apply, so the real
							// type is created with infinite bounds.
							SystemSignalPatcher.CreateRealTypeWithInfiniteBounds(model, systemSignal3, (baseSize == 32) 
								? RealTypeEncodingEnum.eIEEE754SinglePrecisionFloatingPointFormat 
								: RealTypeEncodingEnum.eIEEE754DoublePrecisionFloatingPointFormat);
						}
					}
					else if (value.Equals("ISO-8859-1", System.StringComparison.InvariantCultureIgnoreCase))
					{
						// ISO-8859-1, ISO-8859-2, WINDOWS-1252 and UTF-8 all map to a string type
						// whose length is baseSize.
						SystemSignalPatcher.CreateStringType(model, systemSignal3, baseSize);
					}
					else if (value.Equals("ISO-8859-2", System.StringComparison.InvariantCultureIgnoreCase))
					{
						SystemSignalPatcher.CreateStringType(model, systemSignal3, baseSize);
					}
					else if (value.Equals("WINDOWS-1252", System.StringComparison.InvariantCultureIgnoreCase))
					{
						SystemSignalPatcher.CreateStringType(model, systemSignal3, baseSize);
					}
					else if (value.Equals("UTF-8", System.StringComparison.InvariantCultureIgnoreCase))
					{
						SystemSignalPatcher.CreateStringType(model, systemSignal3, baseSize);
					}
					else if (value.Equals("UCS-2", System.StringComparison.InvariantCultureIgnoreCase))
					{
						// Not supported
					}
					else if (value.Equals("NONE", System.StringComparison.InvariantCultureIgnoreCase))
					{
						// The NONE encoding is treated as an unsigned integer. As with 2C, bounds
						// come from the compu method when one is given and otherwise from
						// baseSize.
						if (compuMethod4 != null)
						{
							SystemSignalPatcher.CreateUnsignedIntegerType(model, systemSignal3, compuMethod4, baseSize);
						}
						else
						{
							SystemSignalPatcher.CreateUnsignedIntegerTypeAutomaticBounds(model, systemSignal3, baseSize);
						}
					}
					else if (value.Equals("VOID", System.StringComparison.InvariantCultureIgnoreCase))
					{
						// Not supported
					}
					else if (value.Equals("BOOLEAN", System.StringComparison.InvariantCultureIgnoreCase))
					{
						// A boolean type ignores baseSize.
						SystemSignalPatcher.CreateBooleanType(model, systemSignal3);
					}
				}
			}
		}

		/// <summary>
		/// Analyzes the base type size definition.
		/// </summary>
		/// <param name="swBaseType4">The SW base type.</param>
		/// <param name="baseTypeDirectDefinition4">The value of attribute category of SwBaseType shall be set to either FIXED_LENGTH or VARIABLE_LENGTH.</param>
		/// <returns>SizeInBits</returns>
		public static ulong AnalyzeBaseTypeSizeDefinition(ISwBaseType swBaseType4, IBaseTypeDirectDefinition baseTypeDirectDefinition4)
		{
			// FIXED_LENGTH expects an IBaseTypeAbsSize and VARIABLE_LENGTH expects an
			// IBaseTypeMaxSize. A mismatched definition type or a missing size value logs an error
			// rather than a warning, then falls through to return 0.
			if (swBaseType4.CategorySpecified)
			{
				if (swBaseType4.Category.Equals("FIXED_LENGTH", System.StringComparison.InvariantCultureIgnoreCase))
				{
					IBaseTypeAbsSize baseTypeAbsSize = baseTypeDirectDefinition4.BaseTypeSizeDefintionType as IBaseTypeAbsSize;
					if (baseTypeAbsSize != null && baseTypeAbsSize.BaseTypeSizeSpecified)
					{
						return baseTypeAbsSize.BaseTypeSize.UnsignedValue;
					}
					else
					{
						StringBuilder warningText = new StringBuilder();
						warningText.AppendFormat("The value of attribute baseTypeAbsSize shall be set for swBaseType of category FIXED_LENGTH");
						ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Error(ErrorId.SwBaseTypeAbsSizeNotSpecified, warningText.ToString(), swBaseType4));
					}
				}
				else if (swBaseType4.Category.Equals("VARIABLE_LENGTH", System.StringComparison.InvariantCultureIgnoreCase))
				{
					IBaseTypeMaxSize baseTypeMaxSize = baseTypeDirectDefinition4.BaseTypeSizeDefintionType as IBaseTypeMaxSize;
					if (baseTypeMaxSize != null && baseTypeMaxSize.MaxBaseTypeSizeSpecified)
					{
						return baseTypeMaxSize.MaxBaseTypeSize.UnsignedValue;
					}
					else
					{
						StringBuilder warningText = new StringBuilder();
						warningText.AppendFormat("The value of attribute baseTypeMaxSize shall be set for swBaseType of category VARIABLE_LENGTH");
						ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Error(ErrorId.SwBaseTypeMaxSizeNotSpecified, warningText.ToString(), swBaseType4));
					}
				}
				else
				{
					// This message is the same as for a missing category, but the ErrorId is
					// different, which separates an unknown category from one that is absent.
					StringBuilder warningText = new StringBuilder();
					warningText.AppendFormat("The value of attribute category of SwBaseType shall be set to either FIXED_LENGTH or VARIABLE_LENGTH");
					ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Error(ErrorId.SwBaseTypeCategoryNotSupported, warningText.ToString(), swBaseType4));
				}
			}
			else
			{
				StringBuilder warningText = new StringBuilder();
				warningText.AppendFormat("The value of attribute category of SwBaseType shall be set to either FIXED_LENGTH or VARIABLE_LENGTH");
				ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Error(ErrorId.SwBaseTypeCategoryNotSpecified, warningText.ToString(), swBaseType4));
			}
			
			// 0 is the failure result, so a caller cannot tell it apart from a declared size of 0.
			return 0;
		}

	}

	}
