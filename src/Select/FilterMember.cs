/*
 * Gives every kind of model object that a selection can be narrowed to a fixed integer code, for
 * use as a filter mask. The codes sit in blocks of one thousand, one block per application area,
 * and 0 is kept for None, which is also default(FilterMember). Inside each block the numbers run
 * without gaps from the block's base: for example 22108 / 1000 = 22 names the block, and 22108 %
 * 1000 = 108 is the position inside it. Every value is written out, so moving members leaves the
 * numbers unchanged, but changing a number alters what any stored or passed integer means.
 */
using System;
using System.Reflection;

namespace NXOpen.Select
{
    /// <summary>
    /// The various filter masks
    /// </summary>
    public enum FilterMember
    {
        /// <summary>
        /// No filter mask
        /// </summary>
        None = 0,

        /// <summary>
        /// Groups
        /// </summary>
        Group = 1000,

        /// <summary>
        /// Patterns
        /// </summary>
        Pattern = 1001,

        /// <summary>
        /// Pattern points
        /// </summary>
        PatternPoint = 1002,

        /// <summary>
        /// Product definitions
        /// </summary>
        ProductDefinition = 1003,

        /// <summary>
        /// View sets
        /// </summary>
        ViewSet = 1004,

        /// <summary>
        /// Fields
        /// </summary>
        Field = 1005,

        /// <summary>
        /// All analysis objects
        /// </summary>
        AllAnalyses = 2000,

        /// <summary>
        /// Deviation gauges
        /// </summary>
        DeviationGauge = 2001,

        /// <summary>
        /// Grid sections
        /// </summary>
        GridSectionAnalysis = 2002,

        /// <summary>
        /// Curvature combs and zebra stripes
        /// </summary>
        HighlightLinesAnalysis = 2003,

        /// <summary>
        /// Surface continuity objects
        /// </summary>
        SurfaceContinuityAnalysis = 2004,

        /// <summary>
        /// Gap and flushness points
        /// </summary>
        GapAndFlushnessAnalysis = 2005,

        /// <summary>
        /// Curve continuity objects
        /// </summary>
        CurveContinuityAnalysis = 2006,

        /// <summary>
        /// Sections
        /// </summary>
        SectionAnalysis = 2007,

        /// <summary>
        /// Analyzed curve
        /// </summary>
        CurveAnalysis = 2008,

        /// <summary>
        /// Surface intersections
        /// </summary>
        SurfaceIntersectionAnalysis = 2009,

        /// <summary>
        /// Draft analysis objects
        /// </summary>
        DraftAnalysis = 2010,

        /// <summary>
        /// Trim angle check
        /// </summary>
        TrimAngleCheck = 2011,

        /// <summary>
        /// Local radius
        /// </summary>
        LocalRadiusAnalysis = 2012,

        /// <summary>
        /// Offset 13 in the 2000 block, between LocalRadiusAnalysis at 2012 and
        /// WallThicknessAnalysis at 2014; a new analysis kind fits only at 2018, after
        /// SheetBoundaryAnalysis, so that no existing code moves.
        /// </summary>
        MoldFlowMoldx3dAnalysis = 2013,

        /// <summary>
        /// Wall thickness objects
        /// </summary>
        WallThicknessAnalysis = 2014,

        /// <summary>
        /// Face curvature objects
        /// </summary>
        FaceCurvatureAnalysis = 2015,

        /// <summary>
        /// Points inside edges
        /// </summary>
        FaceAnalysis = 2016,

        /// <summary>
        /// Sheet body boundaries
        /// </summary>
        SheetBoundaryAnalysis = 2017,

        /// <summary>
        /// Base of the 3000 block. As with AllAnalyses at 2000, the member for the whole block
        /// takes offset 0, and the specific AnimationDesigner kinds follow at 3001 to 3008.
        /// </summary>
        AnimationDesignerAll = 3000,

        /// <summary>
        /// First specific kind in the block, one above the base at 3000.
        /// </summary>
        AnimationDesignerRigidGroup = 3001,

        /// <summary>
        /// Value 3002, the next step after the rigid group entry.
        /// </summary>
        AnimationDesignerContact = 3002,

        /// <summary>
        /// Value 3003; joints here are a separate code from MotionSim and Mechatronics joints in
        /// the 21000 and 22000 blocks.
        /// </summary>
        AnimationDesignerJoint = 3003,

        /// <summary>
        /// Value 3004, not the same as MotionSimMotor at 22069.
        /// </summary>
        AnimationDesignerMotor = 3004,

        /// <summary>
        /// Value 3005, kept apart from the MotionSim coupler codes at 22094 and 22095.
        /// </summary>
        AnimationDesignerCoupler = 3005,

        /// <summary>
        /// Value 3006 in the AnimationDesigner block.
        /// </summary>
        AnimationDesignerMonitor = 3006,

        /// <summary>
        /// Value 3007 in the AnimationDesigner block.
        /// </summary>
        AnimationDesignerAnimatedEffects = 3007,

        /// <summary>
        /// Highest code in the 3000 block, 3008; the next number in use is Component at 4000.
        /// </summary>
        AnimationDesignerJointJogger = 3008,

        /// <summary>
        /// Components
        /// </summary>
        Component = 4000,

        /// <summary>
        /// Component patterns
        /// </summary>
        ComponentPattern = 4001,

        /// <summary>
        /// Assembly constraint
        /// </summary>
        AssemblyConstraint = 4002,

        /// <summary>
        /// Constraint group
        /// </summary>
        AssemblyConstraintGroup = 4003,

        /// <summary>
        /// Unlike the blocks that open with an All member, the 5000 block starts with a specific
        /// node kind at its base, so no member here stands for the whole block.
        /// </summary>
        AutomationDesignerTerminalNode = 5000,

        /// <summary>
        /// Value 5001; the documented AutomationDesigner node kinds carry on from 5002 up to
        /// AutomationDesignerTemplateContent at 5057, which makes this the second largest block
        /// after MotionSim.
        /// </summary>
        AutomationDesignerEPLANMacro = 5001,

        /// <summary>
        /// Aspect node
        /// </summary>
        AutomationDesignerAspect = 5002,

        /// <summary>
        /// Program node
        /// </summary>
        AutomationDesignerProgramBlock = 5003,

        /// <summary>
        /// Page object node
        /// </summary>
        AutomationDesignerPageObject = 5004,

        /// <summary>
        /// Engineering object node
        /// </summary>
        AutomationDesignerEngineeringObject = 5005,

        /// <summary>
        /// Variable node
        /// </summary>
        AutomationDesignerVariable = 5006,

        /// <summary>
        /// plug node
        /// </summary>
        AutomationDesignerPlugNode = 5007,

        /// <summary>
        /// Basic node
        /// </summary>
        AutomationDesignerNode = 5008,

        /// <summary>
        /// Tag node
        /// </summary>
        AutomationDesignerTag = 5009,

        /// <summary>
        /// CPU node
        /// </summary>
        AutomationDesignerCPU = 5010,

        /// <summary>
        /// User constant
        /// </summary>
        AutomationDesignerUserConstant = 5011,

        /// <summary>
        /// Station node
        /// </summary>
        AutomationDesignerStation = 5012,

        /// <summary>
        /// PLC Station node
        /// </summary>
        AutomationDesignerPLCStation = 5013,

        /// <summary>
        /// Hardware Device node
        /// </summary>
        AutomationDesignerHardwareDevice = 5014,

        /// <summary>
        /// Hardware node
        /// </summary>
        AutomationDesignerHardwareItem = 5015,

        /// <summary>
        /// Local I/O folder node
        /// </summary>
        AutomationDesignerLocalModuleFolder = 5016,

        /// <summary>
        /// Distributed I/O Node folder node
        /// </summary>
        AutomationDesignerDistributedIOFolder = 5017,

        /// <summary>
        /// Upstream data object node
        /// </summary>
        AutomationDesignerUpstreamDataObject = 5018,

        /// <summary>
        /// Symbol node
        /// </summary>
        AutomationDesignerSymbol = 5019,

        /// <summary>
        /// Connection node
        /// </summary>
        AutomationDesignerConnection = 5020,

        /// <summary>
        /// Connection point node
        /// </summary>
        AutomationDesignerConnectionPoint = 5021,

        /// <summary>
        /// Annotation node
        /// </summary>
        AutomationDesignerAnnotation = 5022,

        /// <summary>
        /// Table node
        /// </summary>
        AutomationDesignerTable = 5023,

        /// <summary>
        /// Automation Unassigned node
        /// </summary>
        AutomationDesignerAutomationUnassigned = 5024,

        /// <summary>
        /// Document Data root node
        /// </summary>
        AutomationDesignerDocumentRoot = 5025,

        /// <summary>
        /// Document Data structure node
        /// </summary>
        AutomationDesignerDocumentStructureNode = 5026,

        /// <summary>
        /// Document fragment node
        /// </summary>
        AutomationDesignerFragmentNode = 5027,

        /// <summary>
        /// Product Data node
        /// </summary>
        AutomationDesignerProduct = 5028,

        /// <summary>
        /// Product Component node
        /// </summary>
        AutomationDesignerProductComponent = 5029,

        /// <summary>
        /// Group node
        /// </summary>
        AutomationDesignerGroup = 5030,

        /// <summary>
        /// Query node
        /// </summary>
        AutomationDesignerQuery = 5031,

        /// <summary>
        /// Report Definition node
        /// </summary>
        AutomationDesignerReportDefinition = 5032,

        /// <summary>
        /// PLC Tags folder node
        /// </summary>
        AutomationDesignerPLCTagsFolder = 5033,

        /// <summary>
        /// E-Class node
        /// </summary>
        AutomationDesignerEClass = 5034,

        /// <summary>
        /// Connector node 
        /// </summary>
        AutomationDesignerConnector = 5035,

        /// <summary>
        /// User port node
        /// </summary>
        AutomationDesignerUserPort = 5036,

        /// <summary>
        /// PLC Subnet node
        /// </summary>
        AutomationDesignerPLCSubnet = 5037,

        /// <summary>
        /// UDT node
        /// </summary>
        AutomationDesignerUdt = 5038,

        /// <summary>
        /// Base definition node
        /// </summary>
        AutomationDesignerBaseDefinitionNode = 5039,

        /// <summary>
        /// Symbol Structure node
        /// </summary>
        AutomationDesignerSymbolStructureNode = 5040,

        /// <summary>
        /// Interruption Point node
        /// </summary>
        AutomationDesignerInterruptionPoint = 5041,

        /// <summary>
        /// Tag Interruption Point node
        /// </summary>
        AutomationDesignerTagInterruptionPointNode = 5042,

        /// <summary>
        /// Root node
        /// </summary>
        AutomationDesignerRoot = 5043,

        /// <summary>
        /// Unassigned node
        /// </summary>
        AutomationDesignerUnassigned = 5044,

        /// <summary>
        /// Product template link node
        /// </summary>
        AutomationDesignerProductTemplateLinkNode = 5045,

        /// <summary>
        /// PLC memory area node
        /// </summary>
        AutomationDesignerMemoryArea = 5046,

        /// <summary>
        /// 2D Symbol/3D Model node
        /// </summary>
        AutomationDesigner2DSymbols3DModels = 5047,

        /// <summary>
        /// Cable core node
        /// </summary>
        AutomationDesignerCableCore = 5048,

        /// <summary>
        /// TagTable node
        /// </summary>
        AutomationDesignerTagTable = 5049,

        /// <summary>
        /// Station folder node
        /// </summary>
        AutomationDesignerStationFolder = 5050,

        /// <summary>
        /// Rack node
        /// </summary>
        AutomationDesignerRack = 5051,

        /// <summary>
        /// ConnectedDevice node
        /// </summary>
        AutomationDesignerConnectedDevice = 5052,

        /// <summary>
        /// SymbolVariant node
        /// </summary>
        AutomationDesignerSymbolVariant = 5053,

        /// <summary>
        /// View Page node
        /// </summary>
        AutomationDesignerViewPageNode = 5054,

        /// <summary>
        /// BMEcat version node
        /// </summary>
        AutomationDesignerBMECatVersionNode = 5055,

        /// <summary>
        /// E-Class version node
        /// </summary>
        AutomationDesignerEClassVersionNode = 5056,

        /// <summary>
        /// Template content 
        /// </summary>
        AutomationDesignerTemplateContent = 5057,

        /// <summary>
        /// All CAE objects
        /// </summary>
        AllCAE = 6000,

        /// <summary>
        /// Polygon edges
        /// </summary>
        CAEPolygonEdge = 6001,

        /// <summary>
        /// Polygon faces
        /// </summary>
        CAEPolygonFace = 6002,

        /// <summary>
        /// Polygon bodies
        /// </summary>
        CAEPolygonBody = 6003,

        /// <summary>
        /// Polygon vertices
        /// </summary>
        CAEPolygonVertex = 6004,

        /// <summary>
        /// Loads
        /// </summary>
        CAELoad = 6005,

        /// <summary>
        /// Constraints
        /// </summary>
        CAEConstraint = 6006,

        /// <summary>
        /// Simulations
        /// </summary>
        CAESimulationObject = 6007,

        /// <summary>
        /// Value 6008. The enum records no link between this code and the later Connection members
        /// at 6055 to 6071; each is its own integer.
        /// </summary>
        CAEConnection = 6008,

        /// <summary>
        /// Value 6009, between CAEConnection and CAEEdgeDensity at 6010, where the density members
        /// begin.
        /// </summary>
        CAEMeshPoint = 6009,

        /// <summary>
        /// Edge density
        /// </summary>
        CAEEdgeDensity = 6010,

        /// <summary>
        /// Face density
        /// </summary>
        CAEFaceDensity = 6011,

        /// <summary>
        /// Weld row
        /// </summary>
        CAEWeldRowDensity = 6012,

        /// <summary>
        /// Mapped hole
        /// </summary>
        CAEMappedHoleDensity = 6013,

        /// <summary>
        /// Fillet
        /// </summary>
        CAEFilletDensity = 6014,

        /// <summary>
        /// Cylinder
        /// </summary>
        CAECylinderDensity = 6015,

        /// <summary>
        /// Point
        /// </summary>
        CAEPointDensity = 6016,

        /// <summary>
        /// Bounding volume
        /// </summary>
        CAEBoundingVolumeDensity = 6017,

        /// <summary>
        /// Pre-Stress
        /// </summary>
        CAEMeshMating = 6018,

        /// <summary>
        /// Edge separation
        /// </summary>
        CAEEdgeSeparationCondition = 6019,

        /// <summary>
        /// Boundary layer
        /// </summary>
        CAEBoundaryLayer = 6020,

        /// <summary>
        /// Selection
        /// </summary>
        CAESelectionRecipe = 6021,

        /// <summary>
        /// Value 6022, between CAESelectionRecipe at 6021 and CAEDOFSet at 6023.
        /// </summary>
        CAECrackFaceCondition = 6022,

        /// <summary>
        /// Degree of Freedom
        /// </summary>
        CAEDOFSet = 6023,

        /// <summary>
        /// Mesh
        /// </summary>
        CAEMesh = 6024,

        /// <summary>
        /// Transient mesh
        /// </summary>
        CAETransientMesh = 6025,

        /// <summary>
        /// Sensor
        /// </summary>
        CAESensor = 6026,

        /// <summary>
        /// Strain gauge
        /// </summary>
        CAEResponseAnalysisStrainGauge = 6027,

        /// <summary>
        /// Element
        /// </summary>
        CAEElement = 6028,

        /// <summary>
        /// Element edge
        /// </summary>
        CAEElementEdge = 6029,

        /// <summary>
        /// Element Face
        /// </summary>
        CAEElementFace = 6030,

        /// <summary>
        /// Node
        /// </summary>
        CAENode = 6031,

        /// <summary>
        /// Margin
        /// </summary>
        CAEMarginCalculation = 6032,

        /// <summary>
        /// Value 6033, the first of four undocumented CAE codes in a row, 6033 to 6036.
        /// </summary>
        CAELoadCaseSet = 6033,

        /// <summary>
        /// Value 6034; a separate code from CAEMarginCalculation at 6032, so code that checks for
        /// one does not match the other.
        /// </summary>
        CAEMarginSolution = 6034,

        /// <summary>
        /// Value 6035, not the same as CAELoadCaseFilteringSolution at 6072, although the names are
        /// close.
        /// </summary>
        CAEFilteringSolution = 6035,

        /// <summary>
        /// Value 6036, pairing by name with CAEFilteringSolution at 6035; the enum itself does not
        /// tie the two together.
        /// </summary>
        CAEFilteringCalculation = 6036,

        /// <summary>
        /// Eventset
        /// </summary>
        CAEDurabilitySpecialistEvent = 6037,

        /// <summary>
        /// Set
        /// </summary>
        CAELocalDefinition = 6038,

        /// <summary>
        /// Durability Solution
        /// </summary>
        CAESpecialistSolution = 6039,

        /// <summary>
        /// Fatigue input specification
        /// </summary>
        CAEFunctionDefinition = 6040,

        /// <summary>
        /// Loads correlation
        /// </summary>
        CAECorrelationInput = 6041,

        /// <summary>
        /// Vibration durability
        /// </summary>
        CAEVibrationInput = 6042,

        /// <summary>
        /// Vibration durability
        /// </summary>
        CAERandomDataSource = 6043,

        /// <summary>
        /// Value 6044, a different code from CAEResponseAnalysisStrainGauge at 6027; a test against
        /// one value does not catch the other.
        /// </summary>
        CAEDurabilitySpecialistStrainGauge = 6044,

        /// <summary>
        /// Value 6045, between CAERandomDataSource at 6043 and CAELayoutState at 6046.
        /// </summary>
        CAEResultReference = 6045,

        /// <summary>
        /// Result display
        /// </summary>
        CAELayoutState = 6046,

        /// <summary>
        /// Value 6047, between CAELayoutState at 6046 and CAELoadRecipe at 6048.
        /// </summary>
        CAEFemDataSet = 6047,

        /// <summary>
        /// Applied Load
        /// </summary>
        CAELoadRecipe = 6048,

        /// <summary>
        /// Durability Specifier
        /// </summary>
        CAEDataSource = 6049,

        /// <summary>
        /// Preprocessing nodes
        /// </summary>
        CAEDataProcessing = 6050,

        /// <summary>
        /// Preprocessing nodes
        /// </summary>
        CAEModelAndLoadPreprocessing = 6051,

        /// <summary>
        /// Acoustics and vibration
        /// </summary>
        CAEAcousticsAndVibrationSolution = 6052,

        /// <summary>
        /// condition for transient mesh
        /// </summary>
        CAETransientMeshGroup = 6053,

        /// <summary>
        /// CAE DP Universal Connections Folder
        /// </summary>
        CAEUniversalConnectionFolder = 6054,

        /// <summary>
        /// CAE DP Universal Connection
        /// </summary>
        CAEUniversalConnection = 6055,

        /// <summary>
        /// CAE DP Spot Weld Connection
        /// </summary>
        CAESpotWeldConnection = 6056,

        /// <summary>
        /// CAE DP Adhesive Connection
        /// </summary>
        CAEAdhesiveConnection = 6057,

        /// <summary>
        /// CAE DP Bolt Connection
        /// </summary>
        CAEBoltConnection = 6058,

        /// <summary>
        /// CAE DP Seam Weld Connection
        /// </summary>
        CAESeamWeldConnection = 6059,

        /// <summary>
        /// CAE DP Sealing Connection
        /// </summary>
        CAESealingConnection = 6060,

        /// <summary>
        /// CAE DP Spring Connection
        /// </summary>
        CAESpringConnection = 6061,

        /// <summary>
        /// CAE DP Damper Connection
        /// </summary>
        CAEDamperConnection = 6062,

        /// <summary>
        /// CAE DP Rigid Connection
        /// </summary>
        CAERigidConnection = 6063,

        /// <summary>
        /// CAE DP Bushing Connection
        /// </summary>
        CAEBushingConnection = 6064,

        /// <summary>
        /// CAE DP Kinematic Connection
        /// </summary>
        CAEKinematicConnection = 6065,

        /// <summary>
        /// CAE DP Lumped Mass Connection
        /// </summary>
        CAELumpedMass = 6066,

        /// <summary>
        /// CAE DP Rivet Connection
        /// </summary>
        CAERivet = 6067,

        /// <summary>
        /// CAE DP Clinch Connection
        /// </summary>
        CAEClinch = 6068,

        /// <summary>
        /// CAE DP Crimp Connection
        /// </summary>
        CAECrimpConnection = 6069,

        /// <summary>
        /// CAE DP Bar Connection
        /// </summary>
        CAEBarConnection = 6070,

        /// <summary>
        /// CAE DP Bearing Connection
        /// </summary>
        CAEBearingConnection = 6071,

        /// <summary>
        /// Filtering solution
        /// </summary>
        CAELoadCaseFilteringSolution = 6072,

        /// <summary>
        /// Postprocessing
        /// </summary>
        CAEStressLinearization = 6073,

        /// <summary>
        /// Postprocessing
        /// </summary>
        CAEStressLinearizationManager = 6074,

        /// <summary>
        /// Base of a two member block that, like the 5000 block, has no All entry at offset 0.
        /// </summary>
        CoatingLayer = 7000,

        /// <summary>
        /// Value 7001 and the end of the 7000 block; numbering moves on to DatumAxis at 8000.
        /// </summary>
        CoatingStack = 7001,

        /// <summary>
        /// Datum axes
        /// </summary>
        DatumAxis = 8000,

        /// <summary>
        /// Datum planes
        /// </summary>
        DatumPlane = 8001,

        /// <summary>
        /// Design sketch section segments
        /// </summary>
        SectionSegment = 8002,

        /// <summary>
        /// Design sketch section lines
        /// </summary>
        SectionLine = 8003,

        /// <summary>
        /// Coordinate systems
        /// </summary>
        CoordinateSystem = 8004,

        /// <summary>
        /// Planes
        /// </summary>
        Plane = 8005,

        /// <summary>
        /// Datum plane grid
        /// </summary>
        DatumPlaneGrid = 8006,

        /// <summary>
        /// Planar ship grid
        /// </summary>
        PlanarShipGrid = 8007,

        /// <summary>
        /// Curves
        /// </summary>
        Traceline = 8008,

        /// <summary>
        /// Images
        /// </summary>
        Image = 8009,

        /// <summary>
        /// Control cage
        /// </summary>
        ControlCage = 8010,

        /// <summary>
        /// Control cage face
        /// </summary>
        CageFace = 8011,

        /// <summary>
        /// Control cage edge
        /// </summary>
        CageEdge = 8012,

        /// <summary>
        /// Control cage vertex
        /// </summary>
        CageVertex = 8013,

        /// <summary>
        /// All design bodies
        /// </summary>
        DesignMeshBody = 9000,

        /// <summary>
        /// Design faces
        /// </summary>
        DesignMeshFace = 9001,

        /// <summary>
        /// Design edges
        /// </summary>
        DesignMeshEdge = 9002,

        /// <summary>
        /// Mesh vertices
        /// </summary>
        DesignMeshVertex = 9003,

        /// <summary>
        /// All dimensions and tolerances
        /// </summary>
        AllDimensions = 10000,

        /// <summary>
        /// Linear dimensions and tolerances
        /// </summary>
        LinearDimension = 10001,

        /// <summary>
        /// Angular dimensions and tolerances
        /// </summary>
        AngularDimension = 10002,

        /// <summary>
        /// Radial dimensions and tolerances
        /// </summary>
        RadialDimension = 10003,

        /// <summary>
        /// Ordinate dimensions and tolerances
        /// </summary>
        OrdinateDimension = 10004,

        /// <summary>
        /// Chamfer dimensions and tolerances
        /// </summary>
        ChamferDimension = 10005,

        /// <summary>
        /// Thickness dimensions and tolerances
        /// </summary>
        ThicknessDimension = 10006,

        /// <summary>
        /// Arc Length dimensions and tolerances
        /// </summary>
        ArcLengthDimension = 10007,

        /// <summary>
        /// Dimension Sets
        /// </summary>
        DimensionSet = 10008,

        /// <summary>
        /// All drafting objects
        /// </summary>
        AllDrafting = 11000,

        /// <summary>
        /// All centerlines
        /// </summary>
        AllCenterlines = 11001,

        /// <summary>
        /// Areas filled with crosshatch or solid
        /// </summary>
        AreaFill = 11002,

        /// <summary>
        /// All base drafting symbols (and drafting views)
        /// </summary>
        AllSymbols = 11003,

        /// <summary>
        /// Notes
        /// </summary>
        Note = 11004,

        /// <summary>
        /// Labels
        /// </summary>
        Label = 11005,

        /// <summary>
        /// Labels
        /// </summary>
        Balloon = 11006,

        /// <summary>
        /// Symbols used exclusively by the GD&T application
        /// </summary>
        GDTSymbol = 11007,

        /// <summary>
        /// Centerlines
        /// </summary>
        Centerline = 11008,

        /// <summary>
        /// Full Circular Centerline
        /// </summary>
        FullCircularCenterline = 11009,

        /// <summary>
        /// Partial Circular Centerline
        /// </summary>
        PartialCircularCenterline = 11010,

        /// <summary>
        /// Full Bolt Circle Symbol
        /// </summary>
        FullBoltCircle = 11011,

        /// <summary>
        /// Partial Bolt Circle Symbol
        /// </summary>
        PartialBoltCircle = 11012,

        /// <summary>
        /// Center Mark Symbol
        /// </summary>
        CenterMark = 11013,

        /// <summary>
        /// Cylindrical Symbol
        /// </summary>
        CylindricalCenterline = 11014,

        /// <summary>
        /// Symmetrical Symbol
        /// </summary>
        SymmetricalCenterline = 11015,

        /// <summary>
        /// 2D Centerline
        /// </summary>
        Centerline2D = 11016,

        /// <summary>
        /// Cross-Hatch Symbol
        /// </summary>
        Crosshatch = 11017,

        /// <summary>
        /// Intersection
        /// </summary>
        Intersection = 11018,

        /// <summary>
        /// Target Point
        /// </summary>
        TargetPoint = 11019,

        /// <summary>
        /// User defined symbol
        /// </summary>
        UserDefinedSymbol = 11020,

        /// <summary>
        /// Offset Centerpoint Label
        /// </summary>
        OffsetCenterPoint = 11021,

        /// <summary>
        /// Label on Parent
        /// </summary>
        LabelOnParent = 11022,

        /// <summary>
        /// Title Block
        /// </summary>
        TitleBlock = 11023,

        /// <summary>
        /// Frame Bar
        /// </summary>
        FrameBar = 11024,

        /// <summary>
        /// Arrow
        /// </summary>
        Arrow = 11025,

        /// <summary>
        /// Cutting plane symbol
        /// </summary>
        CuttingPlaneSymbol = 11026,

        /// <summary>
        /// Design Data Terminator
        /// </summary>
        ShipTic = 11027,

        /// <summary>
        /// All supplemental geometry
        /// </summary>
        SupplementalGeometry = 11028,

        /// <summary>
        /// View breaks
        /// </summary>
        ViewBreak = 11029,

        /// <summary>
        /// Drawing template region objects
        /// </summary>
        DrawingTemplateRegion = 11030,

        /// <summary>
        /// GD&T surface finish objects
        /// </summary>
        SurfaceFinish = 11031,

        /// <summary>
        /// Tabular notes
        /// </summary>
        TabularNote = 11032,

        /// <summary>
        /// Import Drawing Image
        /// </summary>
        DrawingImage = 11033,

        /// <summary>
        /// 2D Component
        /// </summary>
        Component2D = 11034,

        /// <summary>
        /// Product Grid
        /// </summary>
        ProductGrid = 11035,

        /// <summary>
        /// All facet bodies
        /// </summary>
        AllFacetBodies = 12000,

        /// <summary>
        /// Normal facet body
        /// </summary>
        NormalFacetBody = 12001,

        /// <summary>
        /// Value 12002 in the facet body block, between NormalFacetBody at 12001 and NXFacet at
        /// 12003, below AllFacetBodies at 12000.
        /// </summary>
        CloudFacetBody = 12002,

        /// <summary>
        /// Facets
        /// </summary>
        NXFacet = 12003,

        /// <summary>
        /// Base of the 13000 block; AllBasicFeatures follows as a separate code at 13001, so the
        /// two broad feature filters differ by one.
        /// </summary>
        AllBasicAndWeldFeatures = 13000,

        /// <summary>
        /// All basic features
        /// </summary>
        AllBasicFeatures = 13001,

        /// <summary>
        /// Exclusive to filtering feature types that are solids
        /// </summary>
        SolidFeature = 13002,

        /// <summary>
        /// Exclusive to filtering feature types that are sketches
        /// </summary>
        CurveFeature = 13003,

        /// <summary>
        /// Datum Plane
        /// </summary>
        DatumPlaneFeature = 13004,

        /// <summary>
        /// Datum Axis
        /// </summary>
        DatumAxisFeature = 13005,

        /// <summary>
        /// Coordinate System
        /// </summary>
        DatumCoordinateSystemFeature = 13006,

        /// <summary>
        /// Excludes attached datums
        /// </summary>
        SketchFeature = 13007,

        /// <summary>
        /// Base of a two member block; no All entry is defined for 14000.
        /// </summary>
        HD3DMarkup = 14000,

        /// <summary>
        /// Value 14001, the last code before the join block at 15000.
        /// </summary>
        HD3DMarkupElement = 14001,

        /// <summary>
        /// Base of the join block; the three specific join kinds follow at 15001 to 15003.
        /// </summary>
        AllJoinObjects = 15000,

        /// <summary>
        /// Join Point
        /// </summary>
        JoinPoint = 15001,

        /// <summary>
        /// Join Curves
        /// </summary>
        JoinCurve = 15002,

        /// <summary>
        /// Join Faces
        /// </summary>
        JoinFace = 15003,

        /// <summary>
        /// All Line Designer connect objects
        /// </summary>
        LineDesignerConnector = 16000,

        /// <summary>
        /// Base of the 17000 block; the block holds three codes, 17000 to 17002, with none set
        /// aside for the whole block.
        /// </summary>
        MachiningFeature = 17000,

        /// <summary>
        /// Value 17001 in the machining block.
        /// </summary>
        MachiningToolPath = 17001,

        /// <summary>
        /// Value 17002 and the end of the machining block.
        /// </summary>
        MachiningInProcessWorkpiece = 17002,

        /// <summary>
        /// Base of the 18000 block, whose six AdditiveManufacturing codes run from 18000 to 18005.
        /// </summary>
        AdditiveManufacturingSerialNumber = 18000,

        /// <summary>
        /// Value 18001 in the AdditiveManufacturing block.
        /// </summary>
        AdditiveManufacturingPartGroup = 18001,

        /// <summary>
        /// Value 18002 in the AdditiveManufacturing block.
        /// </summary>
        AdditiveManufacturingBuildTray = 18002,

        /// <summary>
        /// Value 18003 in the AdditiveManufacturing block.
        /// </summary>
        AdditiveManufacturingPart = 18003,

        /// <summary>
        /// Value 18004 in the AdditiveManufacturing block.
        /// </summary>
        AdditiveManufacturingSupport = 18004,

        /// <summary>
        /// Value 18005 and the end of the AdditiveManufacturing block; the next code is
        /// ManufacturingPlanningRigidGroup at 19000.
        /// </summary>
        AdditiveManufacturingPartRegion = 18005,

        /// <summary>
        /// CAM Type
        /// </summary>
        ManufacturingPlanningRigidGroup = 19000,

        /// <summary>
        /// CAM Type
        /// </summary>
        ManufacturingPlanningJoint = 19001,

        /// <summary>
        /// Base of a three member block, 20000 to 20002, with no All entry.
        /// </summary>
        MDCLogicalElement = 20000,

        /// <summary>
        /// Value 20001 in the MDC block.
        /// </summary>
        MDCConnectionElement = 20001,

        /// <summary>
        /// Value 20002 and the end of the MDC block.
        /// </summary>
        MDCPortArtifact = 20002,

        /// <summary>
        /// Base of the 21000 block, the All entry for Mechatronics; its 30 specific kinds take
        /// 21001 to 21030.
        /// </summary>
        AllMechatronics = 21000,

        /// <summary>
        /// Value 21001, a separate code from MotionSim joints in the 22000 block and
        /// AnimationDesignerJoint at 3003.
        /// </summary>
        MechatronicsJoint = 21001,

        /// <summary>
        /// Value 21002 in the Mechatronics block.
        /// </summary>
        MechatronicsCollisionBody = 21002,

        /// <summary>
        /// Value 21003, the first of the sensor-named entries, which are spread between 21003 and
        /// 21014 and mixed with other kinds.
        /// </summary>
        MechatronicsCollisionSensor = 21003,

        /// <summary>
        /// Value 21004 in the Mechatronics block.
        /// </summary>
        MechatronicsRuntimeButton = 21004,

        /// <summary>
        /// Value 21005 in the Mechatronics block.
        /// </summary>
        MechatronicsDistanceSensor = 21005,

        /// <summary>
        /// Value 21006 in the Mechatronics block.
        /// </summary>
        Mechatronics2DLaserScanner = 21006,

        /// <summary>
        /// Value 21007 in the Mechatronics block.
        /// </summary>
        MechatronicsLightCurtain = 21007,

        /// <summary>
        /// Value 21008 in the Mechatronics block.
        /// </summary>
        MechatronicsPositionSensor = 21008,

        /// <summary>
        /// Value 21009 in the Mechatronics block.
        /// </summary>
        MechatronicsVelocitySensor = 21009,

        /// <summary>
        /// Value 21010 in the Mechatronics block.
        /// </summary>
        MechatronicsGenericSensor = 21010,

        /// <summary>
        /// Value 21011 in the Mechatronics block.
        /// </summary>
        MechatronicsLimitSwitch = 21011,

        /// <summary>
        /// Value 21012 in the Mechatronics block.
        /// </summary>
        MechatronicsRelay = 21012,

        /// <summary>
        /// Value 21013 in the Mechatronics block.
        /// </summary>
        MechatronicsInclinometer = 21013,

        /// <summary>
        /// Value 21014 in the Mechatronics block.
        /// </summary>
        MechatronicsAccelerometer = 21014,

        /// <summary>
        /// Value 21015, the first of four pneumatic and hydraulic codes at 21015 to 21018.
        /// </summary>
        MechatronicsPneumaticCylinder = 21015,

        /// <summary>
        /// Value 21016 in the Mechatronics block.
        /// </summary>
        MechatronicsPneumaticValve = 21016,

        /// <summary>
        /// Value 21017 in the Mechatronics block.
        /// </summary>
        MechatronicsHydraulicCylinder = 21017,

        /// <summary>
        /// Value 21018 in the Mechatronics block.
        /// </summary>
        MechatronicsHydraulicValve = 21018,

        /// <summary>
        /// Value 21019 in the Mechatronics block.
        /// </summary>
        MechatronicsRigidBody = 21019,

        /// <summary>
        /// Value 21020, a separate code from CAEConstraint at 6006 and AssemblyConstraint at 4002.
        /// </summary>
        MechatronicsConstraint = 21020,

        /// <summary>
        /// Value 21021 in the Mechatronics block.
        /// </summary>
        MechatronicsTransportSurface = 21021,

        /// <summary>
        /// Value 21022, the first of the Object entries that run up to 21026.
        /// </summary>
        MechatronicsObjectSource = 21022,

        /// <summary>
        /// Value 21023 in the Mechatronics block.
        /// </summary>
        MechatronicsObjectSink = 21023,

        /// <summary>
        /// Value 21024 in the Mechatronics block.
        /// </summary>
        MechatronicsObjectTransformer = 21024,

        /// <summary>
        /// Value 21025 in the Mechatronics block.
        /// </summary>
        MechatronicsObjectBehavior = 21025,

        /// <summary>
        /// Value 21026 in the Mechatronics block.
        /// </summary>
        MechatronicsObjectData = 21026,

        /// <summary>
        /// Value 21027 in the Mechatronics block.
        /// </summary>
        MechatronicsProxyObject = 21027,

        /// <summary>
        /// Value 21028 in the Mechatronics block.
        /// </summary>
        MechatronicsSignal = 21028,

        /// <summary>
        /// Value 21029 in the Mechatronics block.
        /// </summary>
        MechatronicsSnapPoint = 21029,

        /// <summary>
        /// Value 21030 and the end of the Mechatronics block.
        /// </summary>
        MechatronicsDynamicMaterial = 21030,

        /// <summary>
        /// Base of the 22000 block, the largest in the enum: it runs to MotionSimAnimationVector at
        /// 22108, which is 109 codes.
        /// </summary>
        AllMotionSim = 22000,

        /// <summary>
        /// In this block the All pattern is broken: besides the base, two more All members sit at
        /// offsets 1 and 2, and the specific force kinds they name come much later, from 22050 on,
        /// not right after them.
        /// </summary>
        AllMotionSimForceObjects = 22001,

        /// <summary>
        /// Value 22002. The specific joint codes are not next to it; they fall at 22074 to 22093
        /// and at 22107, so a range check starting at 22002 would not find them.
        /// </summary>
        AllMotionSimJoints = 22002,

        /// <summary>
        /// Value 22003, the first specific MotionSim kind.
        /// </summary>
        MotionSimRoad = 22003,

        /// <summary>
        /// Value 22004, followed by its property entry at 22005.
        /// </summary>
        MotionSimBearing = 22004,

        /// <summary>
        /// Value 22005, one above MotionSimBearing.
        /// </summary>
        MotionSimBearingProperty = 22005,

        /// <summary>
        /// Value 22006, the first of the control codes, which run 22006, 22007, 22009 and 22010
        /// around MotionSimPathFollower at 22008.
        /// </summary>
        MotionSimControlPort = 22006,

        /// <summary>
        /// Value 22007 in the MotionSim block.
        /// </summary>
        MotionSimControlInput = 22007,

        /// <summary>
        /// Value 22008, between two control codes.
        /// </summary>
        MotionSimPathFollower = 22008,

        /// <summary>
        /// Value 22009 in the MotionSim block.
        /// </summary>
        MotionSimControlOperation = 22009,

        /// <summary>
        /// Value 22010 in the MotionSim block.
        /// </summary>
        MotionSimControlOutput = 22010,

        /// <summary>
        /// Value 22011; the gear contact follows at 22012, and the specific gear shapes come later
        /// at 22101 to 22105.
        /// </summary>
        MotionSimGear = 22011,

        /// <summary>
        /// Value 22012 in the MotionSim block.
        /// </summary>
        MotionSimGearContact = 22012,

        /// <summary>
        /// Value 22013, separate from MotionSimAnimationCamera at 22024 and
        /// MotionSimAnimationVector at 22108.
        /// </summary>
        MotionSimAnimation = 22013,

        /// <summary>
        /// Value 22014 in the MotionSim block.
        /// </summary>
        MotionSimGraph = 22014,

        /// <summary>
        /// Value 22015 in the MotionSim block.
        /// </summary>
        MotionSimMlpp = 22015,

        /// <summary>
        /// Value 22016 in the MotionSim block.
        /// </summary>
        MotionSimCurveOperationRecord = 22016,

        /// <summary>
        /// Value 22017, the first of three driver codes at 22017, 22019 and 22020.
        /// </summary>
        MotionSimMotionBodyDriver = 22017,

        /// <summary>
        /// Value 22018 in the MotionSim block.
        /// </summary>
        MotionSimLoadTransfer = 22018,

        /// <summary>
        /// Value 22019 in the MotionSim block.
        /// </summary>
        MotionSimJointDriver = 22019,

        /// <summary>
        /// Value 22020 in the MotionSim block.
        /// </summary>
        MotionSimStandaloneDriver = 22020,

        /// <summary>
        /// Value 22021, a separate code from AllMechatronics at 21000 and from every other member
        /// of the 21000 block.
        /// </summary>
        MotionSimMechatronics = 22021,

        /// <summary>
        /// Value 22022 in the MotionSim block.
        /// </summary>
        MotionSimProfile = 22022,

        /// <summary>
        /// Value 22023 in the MotionSim block.
        /// </summary>
        MotionSimDiscreteDrivetrain = 22023,

        /// <summary>
        /// Value 22024 in the MotionSim block.
        /// </summary>
        MotionSimAnimationCamera = 22024,

        /// <summary>
        /// Value 22025, the first of the property-named entries that run up to 22031.
        /// </summary>
        MotionSimAutoflexProperty = 22025,

        /// <summary>
        /// Value 22026, the first of six tire property codes at 22026 to 22031; the tire itself is
        /// at 22032.
        /// </summary>
        MotionSimBasicTireProperty = 22026,

        /// <summary>
        /// Value 22027 in the MotionSim block.
        /// </summary>
        MotionSimMotorcycleTireProperty = 22027,

        /// <summary>
        /// Value 22028 in the MotionSim block.
        /// </summary>
        MotionSimNonInertialTireProperty = 22028,

        /// <summary>
        /// Value 22029 in the MotionSim block.
        /// </summary>
        MotionSimFTireProperty = 22029,

        /// <summary>
        /// Value 22030 in the MotionSim block.
        /// </summary>
        MotionSimCDTireProperty = 22030,

        /// <summary>
        /// Value 22031 and the last tire property code.
        /// </summary>
        MotionSimMFTyreAndMFSwiftTireProperty = 22031,

        /// <summary>
        /// Value 22032, one above the last tire property code.
        /// </summary>
        MotionSimTire = 22032,

        /// <summary>
        /// Value 22033, followed by the suspension report code at 22034.
        /// </summary>
        MotionSimVehicleReporting = 22033,

        /// <summary>
        /// Value 22034 in the MotionSim block.
        /// </summary>
        MotionSimSuspensionReporting = 22034,

        /// <summary>
        /// Refinex initial conditions
        /// </summary>
        MotionSimInitialCondition = 22035,

        /// <summary>
        /// Value 22036, directly after MotionSimInitialCondition at 22035; its property entry
        /// follows at 22037.
        /// </summary>
        MotionSimAnalyticalContact = 22036,

        /// <summary>
        /// Value 22037 in the MotionSim block.
        /// </summary>
        MotionSimAnalyticalContactProperty = 22037,

        /// <summary>
        /// Value 22038, the first of nine spring and damper codes, 22038 to 22046, grouped in
        /// threes: general, rotational, translational.
        /// </summary>
        MotionSimSpring = 22038,

        /// <summary>
        /// Value 22039 in the MotionSim block.
        /// </summary>
        MotionSimRotationalSpring = 22039,

        /// <summary>
        /// Value 22040 in the MotionSim block.
        /// </summary>
        MotionSimTranslationalSpring = 22040,

        /// <summary>
        /// Value 22041, the start of the damper three.
        /// </summary>
        MotionSimDamper = 22041,

        /// <summary>
        /// Value 22042 in the MotionSim block.
        /// </summary>
        MotionSimRotationalDamper = 22042,

        /// <summary>
        /// Value 22043 in the MotionSim block.
        /// </summary>
        MotionSimTranslationalDamper = 22043,

        /// <summary>
        /// Value 22044, the start of the combined spring damper three.
        /// </summary>
        MotionSimSpringDamper = 22044,

        /// <summary>
        /// Value 22045 in the MotionSim block.
        /// </summary>
        MotionSimRotationalSpringDamper = 22045,

        /// <summary>
        /// Value 22046, the last of the spring and damper codes.
        /// </summary>
        MotionSimTranslationalSpringDamper = 22046,

        /// <summary>
        /// Value 22047; its property entry follows at 22048.
        /// </summary>
        MotionSimSplineBeam = 22047,

        /// <summary>
        /// Value 22048 in the MotionSim block.
        /// </summary>
        MotionSimSplineBeamProperty = 22048,

        /// <summary>
        /// Value 22049 in the MotionSim block.
        /// </summary>
        MotionSimBeamSection = 22049,

        /// <summary>
        /// Value 22050, the first force-named code after the two All members at the top of the
        /// block.
        /// </summary>
        MotionSimBeamForce = 22050,

        /// <summary>
        /// Value 22051 in the MotionSim block.
        /// </summary>
        MotionSimUserDefinedForce = 22051,

        /// <summary>
        /// Value 22052 in the MotionSim block.
        /// </summary>
        MotionSimFriction = 22052,

        /// <summary>
        /// Value 22053, paired with the torque entry at 22054.
        /// </summary>
        MotionSimThreePointForce = 22053,

        /// <summary>
        /// Value 22054 in the MotionSim block.
        /// </summary>
        MotionSimThreePointTorque = 22054,

        /// <summary>
        /// Value 22055; its positioner follows at 22056.
        /// </summary>
        MotionSimSubmechanism = 22055,

        /// <summary>
        /// Value 22056 in the MotionSim block.
        /// </summary>
        MotionSimSubmechanismPositioner = 22056,

        /// <summary>
        /// Value 22057 in the MotionSim block.
        /// </summary>
        MotionSimMotionConstraint = 22057,

        /// <summary>
        /// Value 22058, a separate code from MotionSimMotionBodyDriver at 22017 and
        /// MotionSimMotionBodyCoupler at 22095.
        /// </summary>
        MotionSimMotionBody = 22058,

        /// <summary>
        /// Value 22059; the scalar torque is not next to it but at 22062.
        /// </summary>
        MotionSimScalarForce = 22059,

        /// <summary>
        /// Value 22060 in the MotionSim block.
        /// </summary>
        MotionSimFlexibleBody = 22060,

        /// <summary>
        /// Value 22061 in the MotionSim block.
        /// </summary>
        MotionSimMarker = 22061,

        /// <summary>
        /// Value 22062 in the MotionSim block.
        /// </summary>
        MotionSimScalarTorque = 22062,

        /// <summary>
        /// Value 22063, a separate code from the general contact at 22064 and the analytical
        /// contact at 22036.
        /// </summary>
        MotionSimCurveCurveContact = 22063,

        /// <summary>
        /// Value 22064 in the MotionSim block.
        /// </summary>
        MotionSimContact = 22064,

        /// <summary>
        /// Value 22065, a separate code from CAEBushingConnection at 6064.
        /// </summary>
        MotionSimBushing = 22065,

        /// <summary>
        /// Value 22066, paired with the vector torque at 22067.
        /// </summary>
        MotionSimVectorForce = 22066,

        /// <summary>
        /// Value 22067 in the MotionSim block.
        /// </summary>
        MotionSimVectorTorque = 22067,

        /// <summary>
        /// Value 22068 in the MotionSim block.
        /// </summary>
        MotionSimSensor = 22068,

        /// <summary>
        /// Value 22069, a separate code from AnimationDesignerMotor at 3004.
        /// </summary>
        MotionSimMotor = 22069,

        /// <summary>
        /// Value 22070 in the MotionSim block.
        /// </summary>
        MotionSimMotionVector = 22070,

        /// <summary>
        /// Value 22071 in the MotionSim block.
        /// </summary>
        MotionSimMeasure = 22071,

        /// <summary>
        /// Value 22072 in the MotionSim block.
        /// </summary>
        MotionSimTrace = 22072,

        /// <summary>
        /// Value 22073, the last code before the joint run.
        /// </summary>
        MotionSimInterference = 22073,

        /// <summary>
        /// Value 22074, the first of the joint codes that run in a row up to 22093.
        /// </summary>
        MotionSimFixedJoint = 22074,

        /// <summary>
        /// Value 22075 in the joint run.
        /// </summary>
        MotionSimScrewJoint = 22075,

        /// <summary>
        /// Value 22076 in the joint run.
        /// </summary>
        MotionSimRevoluteJoint = 22076,

        /// <summary>
        /// Value 22077 in the joint run.
        /// </summary>
        MotionSimSliderJoint = 22077,

        /// <summary>
        /// Value 22078 in the joint run.
        /// </summary>
        MotionSimCylinderJoint = 22078,

        /// <summary>
        /// Value 22079 in the joint run.
        /// </summary>
        MotionSimUniversalJoint = 22079,

        /// <summary>
        /// Value 22080 in the joint run.
        /// </summary>
        MotionSimSphericalJoint = 22080,

        /// <summary>
        /// Value 22081 in the joint run.
        /// </summary>
        MotionSimPlanarJoint = 22081,

        /// <summary>
        /// Value 22082, a joint code apart from MotionSimGear at 22011 and the gear shapes at 22101
        /// to 22105.
        /// </summary>
        MotionSimGearJoint = 22082,

        /// <summary>
        /// Value 22083 in the joint run.
        /// </summary>
        MotionSimRackAndPinion = 22083,

        /// <summary>
        /// Value 22084 in the joint run.
        /// </summary>
        MotionSimPointOnCurve = 22084,

        /// <summary>
        /// Value 22085 in the joint run.
        /// </summary>
        MotionSimCurveOnCurve = 22085,

        /// <summary>
        /// Value 22086 in the joint run.
        /// </summary>
        MotionSimCable = 22086,

        /// <summary>
        /// Value 22087 in the joint run.
        /// </summary>
        MotionSimConstantVelocity = 22087,

        /// <summary>
        /// Value 22088, the first of six joints at 22088 to 22093.
        /// </summary>
        MotionSimAtpointJoint = 22088,

        /// <summary>
        /// Value 22089 in the joint run.
        /// </summary>
        MotionSimInlineJoint = 22089,

        /// <summary>
        /// Value 22090 in the joint run.
        /// </summary>
        MotionSimInplaneJoint = 22090,

        /// <summary>
        /// Value 22091 in the joint run.
        /// </summary>
        MotionSimOrientationJoint = 22091,

        /// <summary>
        /// Value 22092 in the joint run.
        /// </summary>
        MotionSimParallelJoint = 22092,

        /// <summary>
        /// Value 22093 and the end of the joint run.
        /// </summary>
        MotionSimPerpendicularJoint = 22093,

        /// <summary>
        /// Value 22094, the first of two couplers.
        /// </summary>
        MotionSimGeneralCoupler = 22094,

        /// <summary>
        /// Value 22095 in the MotionSim block.
        /// </summary>
        MotionSimMotionBodyCoupler = 22095,

        /// <summary>
        /// Value 22096, paired with the plant output at 22097.
        /// </summary>
        MotionSimPlantInput = 22096,

        /// <summary>
        /// Value 22097 in the MotionSim block.
        /// </summary>
        MotionSimPlantOutput = 22097,

        /// <summary>
        /// Value 22098 in the MotionSim block.
        /// </summary>
        MotionSimSolutionStop = 22098,

        /// <summary>
        /// Value 22099 in the MotionSim block.
        /// </summary>
        MotionSimSignalChart = 22099,

        /// <summary>
        /// Value 22100, offset 100 in the block.
        /// </summary>
        MotionSimSolution = 22100,

        /// <summary>
        /// Value 22101, the first of five gear shape codes at 22101 to 22105.
        /// </summary>
        MotionSimGearSpur = 22101,

        /// <summary>
        /// Value 22102 in the MotionSim block.
        /// </summary>
        MotionSimGearHelical = 22102,

        /// <summary>
        /// Value 22103 in the MotionSim block.
        /// </summary>
        MotionSimGearStraightBevel = 22103,

        /// <summary>
        /// Value 22104 in the MotionSim block.
        /// </summary>
        MotionSimGearSpiralBevel = 22104,

        /// <summary>
        /// Value 22105, the last gear shape code.
        /// </summary>
        MotionSimGearHypoid = 22105,

        /// <summary>
        /// Value 22106 in the MotionSim block.
        /// </summary>
        MotionSimBumpStop = 22106,

        /// <summary>
        /// Value 22107, a joint kind placed outside the 22074 to 22093 joint run.
        /// </summary>
        MotionSimCompoundJoint = 22107,

        /// <summary>
        /// Highest code in the 22000 block, 22108; a new MotionSim kind goes at 22109 so that no
        /// existing value moves.
        /// </summary>
        MotionSimAnimationVector = 22108,

        /// <summary>
        /// Base of the 23000 block; no All member is defined here.
        /// </summary>
        PhysicalDiagrammingAnnotation = 23000,

        /// <summary>
        /// Value 23001 in the PhysicalDiagramming block.
        /// </summary>
        PhysicalDiagrammingConnection = 23001,

        /// <summary>
        /// Value 23002 in the PhysicalDiagramming block.
        /// </summary>
        PhysicalDiagrammingNode = 23002,

        /// <summary>
        /// Its value, 23003, puts it in the PhysicalDiagramming block even though its name has no
        /// prefix.
        /// </summary>
        BoundaryNode = 23003,

        /// <summary>
        /// Base of the 24000 block, whose seven PID codes run from 24000 to 24006.
        /// </summary>
        PIDAnnotation = 24000,

        /// <summary>
        /// Value 24001 in the PID block.
        /// </summary>
        PIDConnection = 24001,

        /// <summary>
        /// Value 24002 in the PID block.
        /// </summary>
        PIDSymbol = 24002,

        /// <summary>
        /// Value 24003 in the PID block.
        /// </summary>
        PIDRun = 24003,

        /// <summary>
        /// Value 24004 in the PID block.
        /// </summary>
        PIDBranch = 24004,

        /// <summary>
        /// Value 24005 in the PID block.
        /// </summary>
        PIDSheet = 24005,

        /// <summary>
        /// Value 24006 and the end of the PID block.
        /// </summary>
        PIDSystem = 24006,

        /// <summary>
        /// Base of a two member block, 25000 to 25001.
        /// </summary>
        PressLineSimulationLineComponent = 25000,

        /// <summary>
        /// Value 25001 and the end of the PressLineSimulation block.
        /// </summary>
        PressLineSimulationPressModelRoot = 25001,

        /// <summary>
        /// Base of the 26000 block, the All entry for the five routing kinds at 26001 to 26005.
        /// </summary>
        AllRoutingObjects = 26000,

        /// <summary>
        /// Value 26001 in the routing block.
        /// </summary>
        RoutingControlPoint = 26001,

        /// <summary>
        /// Value 26002 in the routing block.
        /// </summary>
        RoutingPort = 26002,

        /// <summary>
        /// Value 26003 in the routing block.
        /// </summary>
        RoutingPartAnchor = 26003,

        /// <summary>
        /// Value 26004 in the routing block.
        /// </summary>
        RoutingSegment = 26004,

        /// <summary>
        /// Value 26005 and the end of the routing block; shipbuilding starts at 27000.
        /// </summary>
        RoutingStock = 26005,

        /// <summary>
        /// All shipbuilding objects
        /// </summary>
        AllShip = 27000,

        /// <summary>
        /// All plate smartsteel system parts
        /// </summary>
        AllShipPlateSystem = 27001,

        /// <summary>
        /// All profile smarsteel system parts
        /// </summary>
        AllShipProfileSystem = 27002,

        /// <summary>
        /// Hulls
        /// </summary>
        ShipHull = 27003,

        /// <summary>
        /// Decks
        /// </summary>
        ShipDeck = 27004,

        /// <summary>
        /// Transverse bulkheads
        /// </summary>
        ShipTransverseBulkhead = 27005,

        /// <summary>
        /// Longitudinal bulkheads
        /// </summary>
        ShipLongitudinalBulkhead = 27006,

        /// <summary>
        /// Plate systems
        /// </summary>
        ShipGenericPlateSystem = 27007,

        /// <summary>
        /// Stiffeners
        /// </summary>
        ShipStiffenerSystem = 27008,

        /// <summary>
        /// Pillars
        /// </summary>
        ShipPillarSystem = 27009,

        /// <summary>
        /// Edge Reinforcement
        /// </summary>
        ShipEdgeReinforcement = 27010,

        /// <summary>
        /// Seam
        /// </summary>
        ShipSeam = 27011,

        /// <summary>
        /// All sketch relations
        /// </summary>
        SketchRelation = 28000,

        /// <summary>
        /// Sketch
        /// </summary>
        Sketch = 28001,

        /// <summary>
        /// Open chain
        /// </summary>
        SketchFoundRelation = 28002,

        /// <summary>
        /// Coincident
        /// </summary>
        SketchCoincidentRelation = 28003,

        /// <summary>
        /// Concentric
        /// </summary>
        SketchConcentricRelation = 28004,

        /// <summary>
        /// Point on curve
        /// </summary>
        SketchPointOnCurveRelation = 28005,

        /// <summary>
        /// Collinear
        /// </summary>
        SketchCollinearRelation = 28006,

        /// <summary>
        /// Horizontal
        /// </summary>
        SketchHorizontalRelation = 28007,

        /// <summary>
        /// Horizontal alignment
        /// </summary>
        SketchHorizontalAlignmentRelation = 28008,

        /// <summary>
        /// Vertical
        /// </summary>
        SketchVerticalRelation = 28009,

        /// <summary>
        /// Vertical alignment
        /// </summary>
        SketchVerticalAlignmentRelation = 28010,

        /// <summary>
        /// Tangent
        /// </summary>
        SketchTangentRelation = 28011,

        /// <summary>
        /// Parallel
        /// </summary>
        SketchParallelRelation = 28012,

        /// <summary>
        /// Perpendicular
        /// </summary>
        SketchPerpendicularRelation = 28013,

        /// <summary>
        /// Equal length
        /// </summary>
        SketchEqualLengthRelation = 28014,

        /// <summary>
        /// Equal radius
        /// </summary>
        SketchEqualRadiusRelation = 28015,

        /// <summary>
        /// Symmetric
        /// </summary>
        SketchSymmetricRelation = 28016,

        /// <summary>
        /// Midpoint
        /// </summary>
        SketchMidpointRelation = 28017,

        /// <summary>
        /// Point on string
        /// </summary>
        SketchPointOnStringRelation = 28018,

        /// <summary>
        /// Tangent to string
        /// </summary>
        SketchTangentToStringRelation = 28019,

        /// <summary>
        /// Perpendicular to string
        /// </summary>
        SketchPerpendicularToStringRelation = 28020,

        /// <summary>
        /// Uniform scale
        /// </summary>
        SketchUniformScaleRelation = 28021,

        /// <summary>
        /// G1 (Tangent)
        /// </summary>
        SketchG1SplineRelation = 28022,

        /// <summary>
        /// G2 (Curvature)
        /// </summary>
        SketchG2SplineRelation = 28023,

        /// <summary>
        /// Trimmed
        /// </summary>
        SketchTrimRelation = 28024,

        /// <summary>
        /// Offset
        /// </summary>
        SketchOffsetRelation = 28025,

        /// <summary>
        /// Linear pattern
        /// </summary>
        SketchLinearPatternRelation = 28026,

        /// <summary>
        /// Rectangular pattern
        /// </summary>
        SketchRectangularPatternRelation = 28027,

        /// <summary>
        /// Circular pattern
        /// </summary>
        SketchCircularPatternRelation = 28028,

        /// <summary>
        /// General pattern
        /// </summary>
        SketchGeneralPatternRelation = 28029,

        /// <summary>
        /// Mirror
        /// </summary>
        SketchMirrorRelation = 28030,

        /// <summary>
        /// Polygon
        /// </summary>
        SketchPolygonRelation = 28031,

        /// <summary>
        /// Rigid
        /// </summary>
        SketchRigidGroupRelation = 28032,

        /// <summary>
        /// Scalable
        /// </summary>
        SketchScalableGroupRelation = 28033,

        /// <summary>
        /// Ignored
        /// </summary>
        SketchIgnoredRelation = 28034,

        /// <summary>
        /// All edges
        /// </summary>
        AllEdges = 29000,

        /// <summary>
        /// All faces
        /// </summary>
        AllFaces = 29001,

        /// <summary>
        /// All solid bodies
        /// </summary>
        AllSolidBodies = 29002,

        /// <summary>
        /// All sheet bodies
        /// </summary>
        AllSheetBodies = 29003,

        /// <summary>
        /// Convergent solid body
        /// </summary>
        ConvergentSolidBody = 29004,

        /// <summary>
        /// Convergent sheet body
        /// </summary>
        ConvergentSheetBody = 29005,

        /// <summary>
        /// Planar face
        /// </summary>
        PlanarFace = 29006,

        /// <summary>
        /// Cylindrical face
        /// </summary>
        CylindricalFace = 29007,

        /// <summary>
        /// Conical face
        /// </summary>
        ConicalFace = 29008,

        /// <summary>
        /// Spherical face
        /// </summary>
        SphericalFace = 29009,

        /// <summary>
        /// Toroidal face
        /// </summary>
        ToroidalFace = 29010,

        /// <summary>
        /// Parametric face
        /// </summary>
        ParametricFace = 29011,

        /// <summary>
        /// Blended face
        /// </summary>
        BlendedFace = 29012,

        /// <summary>
        /// Offset face
        /// </summary>
        OffsetFace = 29013,

        /// <summary>
        /// Extruded face
        /// </summary>
        ExtrudedFace = 29014,

        /// <summary>
        /// Revolved face
        /// </summary>
        RevolvedFace = 29015,

        /// <summary>
        /// Foreign face
        /// </summary>
        ForeignFace = 29016,

        /// <summary>
        /// Convergent face
        /// </summary>
        ConvergentFace = 29017,

        /// <summary>
        /// Linear edge
        /// </summary>
        LinearEdge = 29018,

        /// <summary>
        /// Value 29019, between LinearEdge at 29018 and EllipticalEdge at 29020, in the edge run
        /// that goes from 29018 to 29026.
        /// </summary>
        CircularEdge = 29019,

        /// <summary>
        /// Elliptical edge
        /// </summary>
        EllipticalEdge = 29020,

        /// <summary>
        /// Intersection edge
        /// </summary>
        IntersectionEdge = 29021,

        /// <summary>
        /// Spline edge
        /// </summary>
        SplineEdge = 29022,

        /// <summary>
        /// SP Curve edge
        /// </summary>
        SPCurveEdge = 29023,

        /// <summary>
        /// Foreign edge
        /// </summary>
        ForeignEdge = 29024,

        /// <summary>
        /// ISO Line on face
        /// </summary>
        ConstantParameterEdge = 29025,

        /// <summary>
        /// Convergent edge
        /// </summary>
        ConvergentEdge = 29026,

        /// <summary>
        /// Convergent facet
        /// </summary>
        ConvergentFacet = 29027,

        /// <summary>
        /// Base of a two member block, 30000 to 30001, with no All entry.
        /// </summary>
        StagedModelStage = 30000,

        /// <summary>
        /// Value 30001 and the end of the StagedModel block.
        /// </summary>
        StagedModelStageSet = 30001,

        /// <summary>
        /// Sole member of the 31000 block, like LineDesignerConnector at 16000; the next code is
        /// TechnicalDataPackagePage at 32000.
        /// </summary>
        StructureDesignMemberCorner = 31000,

        /// <summary>
        /// Base of the 32000 block, whose nine TechnicalDataPackage codes run from 32000 to 32008.
        /// </summary>
        TechnicalDataPackagePage = 32000,

        /// <summary>
        /// Value 32001, a separate code from the view members in the 33000 block.
        /// </summary>
        TechnicalDataPackageViewport = 32001,

        /// <summary>
        /// Value 32002 in the TechnicalDataPackage block.
        /// </summary>
        TechnicalDataPackageViewCarousel = 32002,

        /// <summary>
        /// Value 32003 in the TechnicalDataPackage block.
        /// </summary>
        TechnicalDataPackageRectangle = 32003,

        /// <summary>
        /// Value 32004 in the TechnicalDataPackage block.
        /// </summary>
        TechnicalDataPackagePDFFormField = 32004,

        /// <summary>
        /// Value 32005, a separate code from TabularNote at 11032.
        /// </summary>
        TechnicalDataPackageAutomaticTable = 32005,

        /// <summary>
        /// Value 32006 in the TechnicalDataPackage block.
        /// </summary>
        TechnicalDataPackageViewList = 32006,

        /// <summary>
        /// Value 32007 in the TechnicalDataPackage block.
        /// </summary>
        TechnicalDataPackagePrintView = 32007,

        /// <summary>
        /// Value 32008 and the end of the TechnicalDataPackage block.
        /// </summary>
        TechnicalDataPackageDiagramArea = 32008,

        /// <summary>
        /// All view types except drawing sheet
        /// </summary>
        AllViews = 33000,

        /// <summary>
        /// Section view
        /// </summary>
        SectionView = 33001,

        /// <summary>
        /// Imported view
        /// </summary>
        ImportedView = 33002,

        /// <summary>
        /// Orthographic view
        /// </summary>
        OrthographicView = 33003,

        /// <summary>
        /// Auxiliary view
        /// </summary>
        AuxiliaryView = 33004,

        /// <summary>
        /// Detail view
        /// </summary>
        DetailView = 33005,

        /// <summary>
        /// Has its own code, 33006, in the same block as AllViews at 33000, whose own comment
        /// leaves drawing sheets out, so a check for the sheet has to name this value.
        /// </summary>
        DrawingSheetView = 33006,

        /// <summary>
        /// Value 33007 and the end of the view block, a separate code from SectionView at 33001 and
        /// ImportedView at 33002.
        /// </summary>
        ImportedPMILightweightSectionView = 33007,

        /// <summary>
        /// All Body In White objects
        /// </summary>
        AllBodyInWhiteDatums = 34000,

        /// <summary>
        /// All weld feature objects
        /// </summary>
        AllWeldingObjects = 34001,

        /// <summary>
        /// All weld measurement feature objects
        /// </summary>
        AllWeldingMeasurementObjects = 34002,

        /// <summary>
        /// Groove Welds
        /// </summary>
        GrooveWeld = 34003,

        /// <summary>
        /// Fillet Welds
        /// </summary>
        FilletWeld = 34004,

        /// <summary>
        /// Resistance Spot Welds
        /// </summary>
        ResistanceSpotWeld = 34005,

        /// <summary>
        /// Arc Spot Welds
        /// </summary>
        ArcSpotWeld = 34006,

        /// <summary>
        /// Nut Welds
        /// </summary>
        NutWeld = 34007,

        /// <summary>
        /// Stud Welds
        /// </summary>
        StudWeld = 34008,

        /// <summary>
        /// Mechanical Cinch Welds
        /// </summary>
        MechanicalClinchWeld = 34009,

        /// <summary>
        /// Dollop Welds
        /// </summary>
        DollopWeld = 34010,

        /// <summary>
        /// Custom Weld 1
        /// </summary>
        Custom1Weld = 34011,

        /// <summary>
        /// Custom Weld 2
        /// </summary>
        Custom2Weld = 34012,

        /// <summary>
        /// Custom Weld 3
        /// </summary>
        Custom3Weld = 34013,

        /// <summary>
        /// Custom Weld 4
        /// </summary>
        Custom4Weld = 34014,

        /// <summary>
        /// Custom Weld 5
        /// </summary>
        Custom5Weld = 34015,

        /// <summary>
        /// User Defined
        /// </summary>
        UserDefinedWeld = 34016,

        /// <summary>
        /// Welding Fill Lash
        /// </summary>
        FillWeld = 34017,

        /// <summary>
        /// Value 34018, directly after FillWeld at 34017, the first of seven undocumented weld
        /// codes at 34018 to 34024.
        /// </summary>
        WeldingJoint = 34018,

        /// <summary>
        /// Value 34019 in the weld block.
        /// </summary>
        WeldBead = 34019,

        /// <summary>
        /// Value 34020 in the weld block.
        /// </summary>
        WeldPlugSlot = 34020,

        /// <summary>
        /// Value 34021 in the weld block.
        /// </summary>
        SurfaceWeld = 34021,

        /// <summary>
        /// Value 34022 in the weld block.
        /// </summary>
        TranslateWeld = 34022,

        /// <summary>
        /// Value 34023 in the weld block.
        /// </summary>
        JointMarkWeld = 34023,

        /// <summary>
        /// Value 34024, the last weld code before the datum entries begin at 34025.
        /// </summary>
        CompoundWeld = 34024,

        /// <summary>
        /// Datum Surface
        /// </summary>
        DatumSurface = 34025,

        /// <summary>
        /// Datum Pin
        /// </summary>
        DatumPin = 34026,

        /// <summary>
        /// Custom Datum 1
        /// </summary>
        DatumCustom1 = 34027,

        /// <summary>
        /// Custom Datum 2
        /// </summary>
        DatumCustom2 = 34028,

        /// <summary>
        /// Custom Datum 3
        /// </summary>
        DatumCustom3 = 34029,

        /// <summary>
        /// Measure Surface
        /// </summary>
        MeasurementSurface = 34030,

        /// <summary>
        /// Measure Hole
        /// </summary>
        MeasurementHole = 34031,

        /// <summary>
        /// Measure Stud
        /// </summary>
        MeasurementStud = 34032,

        /// <summary>
        /// Measure Slot
        /// </summary>
        MeasurementSlot = 34033,

        /// <summary>
        /// Measure Trim
        /// </summary>
        MeasurementTrim = 34034,

        /// <summary>
        /// Measure Hemmed Edge
        /// </summary>
        MeasurementHemmedEdge = 34035,

        /// <summary>
        /// Custom Measurement 1
        /// </summary>
        MeasurementCustom1 = 34036,

        /// <summary>
        /// Custom Measurement 2
        /// </summary>
        MeasurementCustom2 = 34037,

        /// <summary>
        /// Custom Measurement 3
        /// </summary>
        MeasurementCustom3 = 34038,

        /// <summary>
        /// All conic curves
        /// </summary>
        AllConicCurves = 35000,

        /// <summary>
        /// All curves
        /// </summary>
        AllCurves = 35001,

        /// <summary>
        /// Points
        /// </summary>
        Point = 35002,

        /// <summary>
        /// Value 35003 in the curve block, between Point at 35002 and Line at 35004, and a separate
        /// code from the facet body codes in the 12000 block.
        /// </summary>
        PointCloud = 35003,

        /// <summary>
        /// Lines
        /// </summary>
        Line = 35004,

        /// <summary>
        /// Arcs
        /// </summary>
        Arc = 35005,

        /// <summary>
        /// Ellipses
        /// </summary>
        Ellipse = 35006,

        /// <summary>
        /// Parabolas
        /// </summary>
        Parabola = 35007,

        /// <summary>
        /// Hyperbolas
        /// </summary>
        Hyperbola = 35008,

        /// <summary>
        /// Spline
        /// </summary>
        Spline = 35009,

        /// <summary>
        /// Polyline
        /// </summary>
        Polyline = 35010,

        /// <summary>
        /// Curve
        /// </summary>
        Stroke = 35011
    }
}
