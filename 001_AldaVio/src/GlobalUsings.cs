// The VectorDraw namespaces that the drawing code uses without importing them
global using VectorDraw.Geometry;
global using VectorDraw.Professional.vdObjects;
global using VectorDraw.Professional.vdPrimaries;
global using VectorDraw.Professional.vdFigures;
global using VectorDraw.Professional.vdCollections;
global using VectorDraw.Professional.Constants;
